using System.Windows.Forms;

namespace ExportEDID
{
    /// <summary>
    /// About box: the software, firmware and serial number lines handed in by Form1.
    /// </summary>
    public partial class frmAbout : Form
    {
        public frmAbout(string software, string firmware, string serial)
        {
            InitializeComponent();
            LabelSoftware.Text = software;
            LabelFirmware.Text = firmware;
            LabelSerial.Text = serial;
        }
    }
}
