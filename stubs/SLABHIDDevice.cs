//*****************************************************************************
// SLABHIDDevice.cs - STAND-IN
//*****************************************************************************
// Stand-in for the Silicon Labs HID library (namespace SLAB_HID_DEVICE), which wraps a
// Windows DLL that can't be had here. It holds only the members the program calls, and
// talks to the plain stand-in unit in StandInUnit.cs instead of a USB device.
// Every call returns 0 on success, as the callers expect.
//*****************************************************************************
using System;
using System.Text;

namespace SLAB_HID_DEVICE
{
    public static class SLABHIDDevice_DLL
    {
        // String types asked for by the program
        public const byte HID_SERIAL_STRING = 4;
        public const byte HID_PRODUCT_STRING = 6;

        /// <summary>
        /// Reads a USB string of the unit at index (0-based) among those with vid/pid.
        /// </summary>
        public static int HidDevice_GetHidString(uint deviceIndex, ushort vid, ushort pid, byte hidStringType,
            StringBuilder deviceString, uint deviceStringLength)
        {
            Unit unit = Unit.Find(deviceIndex, vid, pid);
            if (unit == null)
                return Hid.HID_DEVICE_NOT_FOUND;

            string text;
            switch (hidStringType)
            {
                case HID_SERIAL_STRING:
                    text = unit.SerialString;
                    break;
                case HID_PRODUCT_STRING:
                    text = unit.ProductString;
                    break;
                default:
                    return Hid.HID_DEVICE_INVALID_STRING;
            }
            // The string is written over the buffer's contents
            deviceString.Length = 0;
            deviceString.Append(text.Length > deviceStringLength ? text.Substring(0, (int)deviceStringLength) : text);
            return Hid.HID_DEVICE_SUCCESS;
        }
    }

    /// <summary>
    /// One device is open at a time, between Open and Close, as the program uses it.
    /// </summary>
    public static class Hid
    {
        public const int HID_DEVICE_SUCCESS = 0x00;
        public const int HID_DEVICE_NOT_FOUND = 0x01;
        public const int HID_DEVICE_NOT_OPENED = 0x02;
        public const int HID_DEVICE_TRANSFER_FAILED = 0x04;
        public const int HID_DEVICE_INVALID_STRING = 0x06;

        private static Unit OpenUnit;

        public static uint GetNumHidDevices(ushort vid, ushort pid)
        {
            return Unit.Count(vid, pid);
        }

        public static int Open(uint deviceIndex, ushort vid, ushort pid, uint numInputBuffers)
        {
            OpenUnit = Unit.Find(deviceIndex, vid, pid);
            return (OpenUnit == null) ? HID_DEVICE_NOT_FOUND : HID_DEVICE_SUCCESS;
        }

        public static int SetTimeouts(uint getReportTimeout, uint setReportTimeout)
        {
            return (OpenUnit == null) ? HID_DEVICE_NOT_OPENED : HID_DEVICE_SUCCESS;
        }

        /// <summary>
        /// Gets the input report whose ID is in buffer[0].
        /// </summary>
        public static int GetInputReport_Control(byte[] buffer, uint bufferSize)
        {
            if (OpenUnit == null)
                return HID_DEVICE_NOT_OPENED;
            // A unit that is no longer attached does not answer
            if (!OpenUnit.Attached)
                return HID_DEVICE_TRANSFER_FAILED;
            OpenUnit.GetInputReport(buffer, (int)Math.Min(bufferSize, (uint)buffer.Length));
            return HID_DEVICE_SUCCESS;
        }

        /// <summary>
        /// Sends an output report; buffer[0] holds its ID.
        /// </summary>
        public static int SetOutputReport_Control(byte[] buffer, uint bufferSize)
        {
            if (OpenUnit == null)
                return HID_DEVICE_NOT_OPENED;
            if (!OpenUnit.Attached)
                return HID_DEVICE_TRANSFER_FAILED;
            OpenUnit.SetOutputReport(buffer, (int)Math.Min(bufferSize, (uint)buffer.Length));
            return HID_DEVICE_SUCCESS;
        }

        public static int Close()
        {
            OpenUnit = null;
            return HID_DEVICE_SUCCESS;
        }
    }
}
