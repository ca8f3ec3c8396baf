using System;
using System.Windows.Forms;
using ZalriVel.Engine;
using ZalriVel.GUI;

namespace ZalriVel
{
    static class Program
    {
        /// <summary>
        /// Settings (working folder and theme of the brand), then the worker thread of the engine,
        /// then the window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            new Settings.Settings();
            MainThread.GetInstance().CreateThread();
            MainThread.GetInstance().StartThread();
            Application.Run(new MainWindow());
        }
    }
}
