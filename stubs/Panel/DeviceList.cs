// Stand-in for HidSharp's DeviceList: the USB HID fire panel can't be had here, so the list holds one
// stand-in panel (HidDevice, HidStream). Compiled into LibFAPComm only where the OS is not Windows.
using System;
using System.Collections.Generic;

namespace LibFAPComm.Physical
{
    /// <summary>
    /// The members FAPHidComm uses: Local, GetHidDevices and Changed.
    /// </summary>
    internal class DeviceList
    {
        public static readonly DeviceList Local = new DeviceList();

        /// <summary>
        /// Never raised: the stand-in panel is never plugged or unplugged.
        /// </summary>
        public event EventHandler Changed;

        private readonly HidDevice panel = new HidDevice();

        public IEnumerable<HidDevice> GetHidDevices()
        {
            return new HidDevice[] { panel };
        }
    }
}
