/*
 * Logs an error as soon as the exception object is built, before any throw, and can also show it
 * in a modal dialog. Both constructors and Log write through SaveToFile as an ERRORE entry, then
 * call Show only when GUIShow is true.
 */
using LibFAPLogger;
using System;
using System.Windows.Forms;

namespace SirFire3.Exception
{
    public class FAPException : System.Exception
    {
        /// <summary>
        /// Its initializer runs before any constructor body, so the first constructor and Log write
        /// to Logs.
        /// </summary>
        private FAPLog.Destination Default_Destination = FAPLog.Destination.Logs;

        public FAPException(string Message, bool GUIShow = false)
        {
            SaveToFile(this.Default_Destination, Message);
            if (GUIShow) { Show(Message); }
        }
        public FAPException(FAPLog.Destination Dest, string Message, bool GUIShow = false)
        {
            SaveToFile(Dest, Message);
            if (GUIShow) { Show(Message); }
        }

        public void Log(string Message, bool GUIShow = false)
        {
            SaveToFile(this.Default_Destination, Message);
            if (GUIShow) { Show(Message); }
        }

        private void SaveToFile(FAPLog.Destination Dest, string Message)
        {
            FAPLog.Log(Dest, Message, FAPLog.Type.ERRORE);
        }
        private void Show(string Message)
        {
            // MessageBox.Show blocks the calling thread until the user presses OK.
            MessageBox.Show(Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }
    }
}
