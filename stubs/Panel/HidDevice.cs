// Stand-in for HidSharp's HidDevice: the USB HID fire panel can't be had here, so this is one stand-in
// panel, found by FAPHidComm's first pass (VID/PID and product name). Compiled into LibFAPComm only where
// the OS is not Windows.
namespace LibFAPComm.Physical
{
    /// <summary>
    /// Opening it again returns the same stream, so the panel keeps its memory across Connect calls.
    /// </summary>
    internal class HidDevice
    {
        private readonly HidStream stream = new HidStream();

        public int VendorID
        {
            get { return 1137; }
        }

        public int ProductID
        {
            get { return 4426; }
        }

        public string GetProductName()
        {
            return "Mibeza panel (stand-in)";
        }

        public bool TryOpen(out HidStream stream)
        {
            stream = this.stream;
            return true;
        }
    }
}
