/*
 * Starts the Windows Forms application. It creates Settings, then keeps a MainEngine and a
 * Control_MainWindow alive for the whole message loop of MainWindow and disposes both when that
 * loop ends.
 */
using LibFAPLogger;
using SirFire3.AppEngine;
using SirFire3.Conf;
using SirFire3.Controls;
using SirFire3.GUI;
using System;
using System.Windows.Forms;

namespace SirFire3
{
    static class Program
    {
        /// <summary>
        /// Punto di ingresso principale dell'applicazione.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Settings CurrentSettings = new Settings();

            using( MainEngine controller = new MainEngine() )
            {
                MainWindow MainGUI = new MainWindow();
                try
                {
                    using (Control_MainWindow MainWindowController = new Control_MainWindow( MainGUI ))
                        Application.Run( MainGUI );
                }
                catch ( System.Exception e )
                {
                    // An exception escaping the message loop is logged as a fatal error before the
                    // application exits.
                    FAPLog.App(e.Message, FAPLog.Type.FatalError);
                    Application.Exit();
                }
            }

        }

        public static void Restart()
        {
            Application.Restart();
            // Application.Restart starts a new instance; Environment.Exit then ends this process
            // at once with code 0.
            Environment.Exit(0);
        }
    }
}
