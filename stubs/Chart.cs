//*****************************************************************************
// Chart.cs - STAND-IN
//*****************************************************************************
// Stand-in for the chart control of System.Windows.Forms.DataVisualization, whose Mono
// build is not implemented (Chart.BeginInit throws NotImplementedException). It holds only
// the members the program calls and draws nothing: the IR tab's chart stays empty.
//*****************************************************************************
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        private readonly Collection<ChartArea> chartAreas = new Collection<ChartArea>();
        private readonly Collection<Series> series = new Collection<Series>();

        public Collection<ChartArea> ChartAreas
        {
            get { return chartAreas; }
        }

        public Collection<Series> Series
        {
            get { return series; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class ChartArea
    {
        public string Name { get; set; }
    }

    public class Series
    {
    }
}
