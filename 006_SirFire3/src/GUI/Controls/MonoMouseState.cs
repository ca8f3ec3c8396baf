using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SirFire3.GUI.Controls
{
    /// <summary>
    /// Mono (X11) re-creates a control's window when its border changes, as a grid cell's does
    /// when a press selects it. A release already sent to the old window is then dropped, and Mono
    /// keeps that button down: later moves drag with it and menu items take no click. A cell calls
    /// Resync when its window is created again, so Mono keeps only the buttons X still holds. Where
    /// Mono's X11 driver is absent (Windows) it does nothing.
    /// </summary>
    internal static class MonoMouseState
    {
        private static readonly Type X11 = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUIX11");

        [DllImport("libX11")]
        private static extern bool XQueryPointer(IntPtr display, IntPtr window, out IntPtr root, out IntPtr child, out int root_x, out int root_y, out int win_x, out int win_y, out int keys_buttons);

        internal static void Resync(object sender, EventArgs e)
        {
            if (X11 == null || Control.MouseButtons == MouseButtons.None)
                return;

            int mask;
            lock (Field("XlibLock"))
            {
                XQueryPointer((IntPtr)Field("DisplayHandle"), (IntPtr)Field("RootWindow"), out _, out _, out _, out _, out _, out _, out mask);
            }
            // X's Button1, Button2 and Button3 masks
            MouseButtons held = ((mask & 0x100) != 0 ? MouseButtons.Left : MouseButtons.None)
                | ((mask & 0x200) != 0 ? MouseButtons.Middle : MouseButtons.None)
                | ((mask & 0x400) != 0 ? MouseButtons.Right : MouseButtons.None);
            X11.GetField("MouseState", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, Control.MouseButtons & held);
        }

        private static object Field(string name)
        {
            return X11.GetField(name, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        }
    }
}
