/*
 * Wires the application's data models to the communication layer. The constructor takes the
 * FAPDataModel and ChronoDataModel singletons, creates the shared static Communicator, sets up
 * logging from Settings, and subscribes to four static Communicator completion events. Each
 * handler copies freshly downloaded data from Com into the singletons. A full configuration
 * download also raises this class's static DownloadFinished once the model has been notified.
 * Disposing the engine disposes the static Com, which every instance shares.
 */
using System;
using SirFire3.AppEngine.Communication;
using SirFire3.AppEngine.Engine.Chronological;
using SirFire3.AppEngine.DataModel;
using SirFire3.Conf;
using LibFAPLogger;

namespace SirFire3.AppEngine
{
    public class MainEngine : IDisposable
    {
        FAPDataModel DataModel;
        ChronoDataModel ChronoDataModel;
        /// <summary>
        /// Static, so each new MainEngine replaces the Communicator that every other caller sees
        /// through MainEngine.Com.
        /// </summary>
        public static Communicator Com { get; protected set; }
        public static event EventHandler DownloadFinished;

        private  bool disposedValue = false;

        public MainEngine()
        {
            DataModel = FAPDataModel.GetInstance();
            ChronoDataModel = ChronoDataModel.GetInstance();
            Com = new Communicator();

            // With logging disabled nothing is enabled here. Otherwise console and file output are
            // turned on, and the Debug type follows Settings.Debug.
            if (Settings.LogEnabled)
            {
                FAPLog.Enable(FAPLog.Destination.ConsoleOut);
                FAPLog.Enable(FAPLog.Destination.File);
                if (Settings.Debug == false)
                    FAPLog.DisableType(FAPLog.Type.Debug);
                else
                    FAPLog.EnableType(FAPLog.Type.Debug);
            }

            Communicator.DownloadFinished += Communicator_DownloadFinished;
            Communicator.DownloadChronoFinished += Communicator_ChronoDownloadFinished;
            Communicator.DownloadComunicatoreIPFinished += Communicator_ComunicatoreIPDownloadFinished;
            Communicator.DownloadComunicatoreLTEFinished += Communicator_ComunicatoreLTEDownloadFinished;
        }

        private void Communicator_ComunicatoreIPDownloadFinished(object sender, bool e)
        {
            // The flag reports success; on false the ComIP already in the model is kept.
            if (e == true)
            {
                FAPDataModel.GetInstance().Centrale.ComIP = Com.ComIPData;
            }
        }

        private void Communicator_ComunicatoreLTEDownloadFinished(object sender, bool e)
        {
            if (e == true)
            {
                FAPDataModel.GetInstance().Centrale.ComGsmLTE = Com.ComLTEData;
            }
        }

        private void Communicator_ChronoDownloadFinished(object sender, EventArgs e)
        {
            // If the copy throws, the previous Crono is kept, but listeners are still notified
            // below.
            try
            {
                ChronoDataModel.GetInstance().Cronologico.Crono = Com.Chrono.ShallowCopy();
            }
            catch
            { }
            ChronoDataModel.NotifyChronoDataModelUpdated();
        }

        private void Communicator_DownloadFinished(object sender, EventArgs e)
        {
            // Order matters: this call replaces Centrale, so the firmware code and line count must
            // be written afterwards or they would go with the replaced Centrale. Array.Copy needs
            // the destination array to be at least as long as Communicator.FirmwareCode.
            UpdateFullConfiguration(Com.GetFullConfiguration());
            Array.Copy(Communicator.FirmwareCode, FAPDataModel.GetInstance().Centrale.Generale.FirmwareCode, Communicator.FirmwareCode.Length);
            FAPDataModel.GetInstance().Centrale.Generale.NumeroLinee = Communicator.LineNumber;
            FAPDataModel.NotifyDataModelUpdated();

            // Raised only after NotifyDataModelUpdated, with this engine as sender and the
            // Communicator's event args passed through.
            if (DownloadFinished != null)
            {
                DownloadFinished(this, e);
            }
        }

        private void UpdateFullConfiguration(FAPDataModel cfg)
        {
            FAPDataModel.GetInstance().Centrale = cfg.Centrale;
            FAPDataModel.GetInstance().GrpPunti = cfg.GrpPunti;
            FAPDataModel.GetInstance().GrpZone = cfg.GrpZone;
            FAPDataModel.GetInstance().Linee = cfg.Linee;
            FAPDataModel.GetInstance().PannelliRemoti = cfg.PannelliRemoti;
            FAPDataModel.GetInstance().Punti = cfg.Punti;
            FAPDataModel.GetInstance().Zone = cfg.Zone;
        }

        protected virtual void Dispose(bool disposing)
        {
            // disposedValue makes repeat calls do nothing.
            if (!disposedValue)
            {
                if (disposing)
                {
                    Com.Dispose();
                }
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
    }
}
