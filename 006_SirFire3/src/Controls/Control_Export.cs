using System.IO;
using System.Security.Cryptography.X509Certificates;
#pragma warning disable CS0168

namespace SirFire3.Controls
{
    /// <summary>
    /// Rewrites the shared data model in place so that the configuration matches a chosen newer
    /// firmware revision, and saves the configuration followed by the history data to one file.
    /// </summary>
    class Control_Export
    {
        /// <summary>
        /// Set at the start of every ExportToRevNN method; the Export helpers read it, so they only
        /// work after one of those methods has run.
        /// </summary>
        private AppEngine.DataModel.FAPDataModel data_model;

        /// <summary>
        /// Converte il CFG in modo che sia pronto ad andare verso la REV20
        /// </summary>
        public void ExportToRev20()
        {
            //Invoco l'istanza globale del datamodel
            this.data_model = AppEngine.DataModel.FAPDataModel.GetInstance();

            //Modifico tutte le impostazioni centrale in modo che siano rev20 compatibili
            this.ExportCentrale_Manutenzione();
            // Each step edits the shared model directly. ExportConfigurazione must run before
            // ExportPunti, because it sets the static default zone that ExportPunti copies into
            // wildcard points.
            this.ExportCentrale_Generale(AppEngine.DataTypes.Centrale.Version_e.POST20);
            this.ExportCentrale_LineeVideo();
            this.ExportCentrale_MasterSlave();
            this.ExportCentrale_ParametriComunicazione();
            this.ExportCentrale_Rele();
            this.ExportCentrale_Modem();
            this.ExportCentrale_ComunicatoreIP();

            //Modifico la configurazione
            this.ExportConfigurazione(AppEngine.DataTypes.Centrale.Version_e.POST20);

            //Modifico i gruppi di punti e zone
            this.ExportGrpPunti();
            // These calls do nothing at present but keep the same order in every target revision.
            this.ExportGrpZone();

            //Modifico le linee e i loro parametri
            this.ExportLinee();

            //Modifico i pannelli remoti
            this.ExportPannelliRemoti();

            //Modifico i punti
            this.ExportPunti();

            //Modifico le zone
            this.ExportZone();

            // Nothing is returned; the result is the changed global data model.
            return;
        }

        /// <summary>
        /// Converte il CFG in modo che sia pronto ad andare verso la 2.1
        /// </summary>
        public void ExportToRev21(AppEngine.DataTypes.Centrale.Version_e start_rev)
        {
            //Invoco l'istanza globale del datamodel
            this.data_model = AppEngine.DataModel.FAPDataModel.GetInstance();

            //Modifico tutte le impostazioni centrale in modo che siano rev20 compatibili
            this.ExportCentrale_Manutenzione();
            // Pass the same target to both Generale and Configurazione so the firmware code and
            // the model rename agree.
            this.ExportCentrale_Generale(AppEngine.DataTypes.Centrale.Version_e.VER21);
            this.ExportCentrale_LineeVideo();
            this.ExportCentrale_MasterSlave();
            this.ExportCentrale_ParametriComunicazione();
            this.ExportCentrale_Rele();
            this.ExportCentrale_Modem();
            this.ExportCentrale_ComunicatoreIP();

            //Modifico la configurazione
            this.ExportConfigurazione(AppEngine.DataTypes.Centrale.Version_e.VER21);

            //Modifico i gruppi di punti e zone
            this.ExportGrpPunti();
            this.ExportGrpZone();

            //Modifico le linee e i loro parametri
            this.ExportLinee();

            //Modifico i pannelli remoti
            this.ExportPannelliRemoti();

            //Modifico i punti
            //Se la versione di partenza era maggiore della 2.0 i punti non hanno bisogno di nulla
            if (start_rev < AppEngine.DataTypes.Centrale.Version_e.VER21)
            {
                // Points are converted only when starting below VER21. This relies on Version_e
                // being ordered by revision, so POST20 counts as lower than VER21.
                this.ExportPunti();
            }

            //Modifico le zone
            this.ExportZone();

            return;
        }

        /// <summary>
        /// Converte il CFG in modo che sia pronto ad andare verso la 2.2
        /// </summary>
        public void ExportToRev22(AppEngine.DataTypes.Centrale.Version_e start_rev)
        {
            //Invoco l'istanza globale del datamodel
            this.data_model = AppEngine.DataModel.FAPDataModel.GetInstance();

            //Modifico tutte le impostazioni centrale in modo che siano rev20 compatibili
            this.ExportCentrale_Manutenzione();
            this.ExportCentrale_Generale(AppEngine.DataTypes.Centrale.Version_e.VER22);
            this.ExportCentrale_LineeVideo();
            this.ExportCentrale_MasterSlave();
            this.ExportCentrale_ParametriComunicazione();
            this.ExportCentrale_Rele();
            this.ExportCentrale_Modem();
            this.ExportCentrale_ComunicatoreIP();

            //Modifico la configurazione
            this.ExportConfigurazione(AppEngine.DataTypes.Centrale.Version_e.VER22);

            //Modifico i gruppi di punti e zone
            this.ExportGrpPunti();
            this.ExportGrpZone();

            //Modifico le linee e i loro parametri
            this.ExportLinee();

            //Modifico i pannelli remoti
            this.ExportPannelliRemoti();

            //Modifico i punti
            //Se la versione di partenza era maggiore della 2.0 i punti non hanno bisogno di nulla
            if (start_rev < AppEngine.DataTypes.Centrale.Version_e.VER21)
            {
                // Same rule as in ExportToRev21: only configurations older than VER21 get their
                // points converted.
                this.ExportPunti();
            }

            //Modifico le zone
            this.ExportZone();

            return;
        }

        /// <summary>
        /// Converte il CFG in modo che sia pronto ad andare verso la 2.3
        /// </summary>
        public void ExportToRev23(AppEngine.DataTypes.Centrale.Version_e start_rev)
        {
            //Invoco l'istanza globale del datamodel
            this.data_model = AppEngine.DataModel.FAPDataModel.GetInstance();

            //Modifico tutte le impostazioni centrale in modo che siano rev20 compatibili
            this.ExportCentrale_Manutenzione();
            this.ExportCentrale_Generale(AppEngine.DataTypes.Centrale.Version_e.VER23);
            this.ExportCentrale_LineeVideo();
            this.ExportCentrale_MasterSlave();
            this.ExportCentrale_ParametriComunicazione();
            this.ExportCentrale_Rele();
            this.ExportCentrale_Modem();
            this.ExportCentrale_ComunicatoreIP();

            //Modifico la configurazione
            this.ExportConfigurazione(AppEngine.DataTypes.Centrale.Version_e.VER23);

            //Modifico i gruppi di punti e zone
            this.ExportGrpPunti();
            this.ExportGrpZone();

            //Modifico le linee e i loro parametri
            this.ExportLinee();

            //Modifico i pannelli remoti
            this.ExportPannelliRemoti();

            //Modifico i punti
            //Se la versione di partenza era maggiore della 2.0 i punti non hanno bisogno di nulla
            if (start_rev < AppEngine.DataTypes.Centrale.Version_e.VER21)
            {
                // Same rule as in ExportToRev21: only configurations older than VER21 get their
                // points converted.
                this.ExportPunti();
            }

            //Modifico le zone
            this.ExportZone();

            return;
        }

        /// <summary>
        /// Converte il CFG in modo che sia pronto ad andare verso la 2.4
        /// </summary>
        public void ExportToRev24(AppEngine.DataTypes.Centrale.Version_e start_rev)
        {
            //Invoco l'istanza globale del datamodel
            this.data_model = AppEngine.DataModel.FAPDataModel.GetInstance();

            //Modifico tutte le impostazioni centrale in modo che siano rev20 compatibili
            this.ExportCentrale_Manutenzione();
            this.ExportCentrale_Generale(AppEngine.DataTypes.Centrale.Version_e.VER24);
            this.ExportCentrale_LineeVideo();
            this.ExportCentrale_MasterSlave();
            this.ExportCentrale_ParametriComunicazione();
            this.ExportCentrale_Rele();
            this.ExportCentrale_Modem();
            this.ExportCentrale_ComunicatoreIP();

            //Modifico la configurazione
            this.ExportConfigurazione(AppEngine.DataTypes.Centrale.Version_e.VER24);

            //Modifico i gruppi di punti e zone
            this.ExportGrpPunti();
            this.ExportGrpZone();

            //Modifico le linee e i loro parametri
            this.ExportLinee();

            //Modifico i pannelli remoti
            this.ExportPannelliRemoti();

            //Modifico i punti
            //Se la versione di partenza era maggiore della 2.0 i punti non hanno bisogno di nulla
            if (start_rev < AppEngine.DataTypes.Centrale.Version_e.VER21)
            {
                // Same rule as in ExportToRev21: only configurations older than VER21 get their
                // points converted.
                this.ExportPunti();
            }

            //Modifico le zone
            this.ExportZone();

            return;
        }

        /// <summary>
        /// Converte il CFG in modo che sia pronto ad andare verso la 2.5
        /// </summary>
        public void ExportToRev25(AppEngine.DataTypes.Centrale.Version_e start_rev)
        {
            //Invoco l'istanza globale del datamodel
            this.data_model = AppEngine.DataModel.FAPDataModel.GetInstance();

            //Modifico tutte le impostazioni centrale in modo che siano rev20 compatibili
            this.ExportCentrale_Manutenzione();
            this.ExportCentrale_Generale(AppEngine.DataTypes.Centrale.Version_e.VER25);
            this.ExportCentrale_LineeVideo();
            this.ExportCentrale_MasterSlave();
            this.ExportCentrale_ParametriComunicazione();
            this.ExportCentrale_Rele();
            this.ExportCentrale_Modem();
            this.ExportCentrale_ComunicatoreIP();

            //Modifico la configurazione
            this.ExportConfigurazione(AppEngine.DataTypes.Centrale.Version_e.VER25);

            //Modifico i gruppi di punti e zone
            this.ExportGrpPunti();
            this.ExportGrpZone();

            //Modifico le linee e i loro parametri
            this.ExportLinee();

            //Modifico i pannelli remoti
            this.ExportPannelliRemoti();

            //Modifico i punti
            //Se la versione di partenza era maggiore della 2.0 i punti non hanno bisogno di nulla
            if (start_rev < AppEngine.DataTypes.Centrale.Version_e.VER21)
            {
                // Same rule as in ExportToRev21: only configurations older than VER21 get their
                // points converted.
                this.ExportPunti();
            }

            //Modifico le zone
            this.ExportZone();

            return;
        }

        /// <summary>
        /// Modifica la configurazione Centrale>> Manutenzione
        /// </summary>
        public void ExportCentrale_Manutenzione()
        {
            //Nessuna modifica in questo caso
            return;
        }

        /// <summary>
        /// Modifica la configurazione Centrale >> Generale
        /// </summary>
        public void ExportCentrale_Generale(AppEngine.DataTypes.Centrale.Version_e end_ver)
        {
            //Imposto la versione FW
            this.data_model.Centrale.Generale.FirmwareVersion_ = end_ver;
            // Byte 2 of FirmwareCode holds the revision as a two-digit number, for example VER23
            // gives 23. For any value not listed, FirmwareVersion_ is still updated but
            // FirmwareCode is left as it was.
            if (end_ver == AppEngine.DataTypes.Centrale.Version_e.POST20)
                this.data_model.Centrale.Generale.FirmwareCode[2] = 20;
            else if (end_ver == AppEngine.DataTypes.Centrale.Version_e.VER21)
                this.data_model.Centrale.Generale.FirmwareCode[2] = 21;
            else if (end_ver == AppEngine.DataTypes.Centrale.Version_e.VER22)
                this.data_model.Centrale.Generale.FirmwareCode[2] = 22;
            else if (end_ver == AppEngine.DataTypes.Centrale.Version_e.VER23)
                this.data_model.Centrale.Generale.FirmwareCode[2] = 23;
            else if (end_ver == AppEngine.DataTypes.Centrale.Version_e.VER24)
                this.data_model.Centrale.Generale.FirmwareCode[2] = 24;
            else if (end_ver == AppEngine.DataTypes.Centrale.Version_e.VER25)
                this.data_model.Centrale.Generale.FirmwareCode[2] = 25;

            // Only the version fields change; the other general settings stay as they are.
            return;
        }

        /// <summary>
        /// Modifica la configurazione Centrale >> LineeVideo
        /// </summary>
        public void ExportCentrale_LineeVideo()
        {
            //Nessun cambiamento rilevante
            return;
        }

        /// <summary>
        /// Modifica la configurazione Centrale >> MasterSlave
        /// </summary>
        public void ExportCentrale_MasterSlave()
        {
            //Nessun cambiamento rilevante
            return;
        }

        /// <summary>
        /// Modifica la configurazione Centrale >> ParametriComunicazione
        /// </summary>
        public void ExportCentrale_ParametriComunicazione()
        {
            //Nessun cambiamento rilevante
            return;
        }

        /// <summary>
        /// Modifica la configurazione Centrale >> Rele
        /// </summary>
        public void ExportCentrale_Rele()
        {
            //Nessun cambiamento rilevante
            return;
        }

        /// <summary>
        /// Modifica la configurazione Centrale >> Modem
        /// </summary>
        public void ExportCentrale_Modem()
        {
            //Nessun cambiamento rilevante
            return;
        }
        /// <summary>
        /// Modifica la configurazione Centrale >> ComunicatoreIP
        /// </summary>
        public void ExportCentrale_ComunicatoreIP()
        {
            //Nessun cambiamento rilevante
            return;
        }

        /// <summary>
        /// Modifica i parametri di configurazione
        /// </summary>
        public void ExportConfigurazione(AppEngine.DataTypes.Centrale.Version_e end_ver)
        {
            //Imposto la zona di default
            this.data_model.Configurazione.Data.DefaultZone = 479;
            // Both the instance setting and the static Data_Zone.Default_Zone are set, because
            // ExportPunti reads the static one.
            AppEngine.DataModel.Data_Zone.Default_Zone = 479;

            // This depends on the Version_e order. POST20 and VER21 targets keep the model
            // unchanged; VER22 and later rename it.
            if (end_ver >= AppEngine.DataTypes.Centrale.Version_e.VER22)
            {
                if (this.data_model.Configurazione.Data.Brand == AppEngine.DataTypes.Centrale.Brand_e.BELBEDEX)
                {
                    // Only these three models of this brand map to their "A" variants. Every other
                    // model is left alone, and a model that is already an "A" variant stays the
                    // same, so running this again changes nothing.
                    if (this.data_model.Configurazione.Data.Model == AppEngine.DataTypes.Centrale.Model_e._1043_550)
                        this.data_model.Configurazione.Data.Model = AppEngine.DataTypes.Centrale.Model_e._1043_550A;
                    else if (this.data_model.Configurazione.Data.Model == AppEngine.DataTypes.Centrale.Model_e._1043_560)
                        this.data_model.Configurazione.Data.Model = AppEngine.DataTypes.Centrale.Model_e._1043_560A;
                    else if (this.data_model.Configurazione.Data.Model == AppEngine.DataTypes.Centrale.Model_e._1043_570)
                        this.data_model.Configurazione.Data.Model = AppEngine.DataTypes.Centrale.Model_e._1043_570A;
                 }
            }
            
            // No other configuration fields are touched.
            return;
        }

        /// <summary>
        /// Modifica i parametri dei gruppi di punti
        /// </summary>
        public void ExportGrpPunti()
        {
            //Per ora non c'è bisogno di fare nulla
            return;
        }

        /// <summary>
        /// Modifica i parametri dei gruppi di zone
        /// </summary>
        public void ExportGrpZone()
        {
            //Per ora non c'è bisogno di fare nulla
            return;
        }

        /// <summary>
        /// Modifica i parametri di configurazione delle linee
        /// </summary>
        public void ExportLinee()
        {
            //Per ora non c'è bisogno di fare nulla
            return;
        }

        /// <summary>
        /// Modifica i pannelli remoti
        /// </summary>
        public void ExportPannelliRemoti()
        {
            //Per ora non c'è bisogno di fare nulla
            return;
        }

        /// <summary>
        /// Modifica i punti
        /// </summary>
        public void ExportPunti()
        {
            //Cerco le linee presenti come indici, poi invoco su tutti i punti di tutte le linee
            foreach (AppEngine.DataTypes.Linea linea in this.data_model.Linee.Linee)
            {
                //Cerco l'indicde per la prima dimensione
                byte z = (byte)(linea.ID - 1);

                // Each line has 128 point slots. The row index is the line ID minus one, so ID 1
                // gives row 0. An ID of 0 wraps to 255 in the byte cast.
                for (int i = 0; i < 128; i++)
                {
                    //Modifico solo i punti per cambiare
                    //Mi occupo a parte del modulo di uscita
                    if (this.data_model.Punti.Punti[(int)z, i].Tipo.ToByte() == 0x03)
                    {
                        //*Sono bitmap2, devo tornare a btmap1
                        ((AppEngine.DataTypes.Punto_03ModuloUscita)this.data_model.Punti.Punti[(int)z, i]).ConvertBitmap1();
                    }
                    else
                    if (this.data_model.Punti.Punti[(int)z, i].Zona == 0x3F)
                    {
                        //Attenzione, perchè se cambio anche le zonenon JOLLY devo fare un cmabio di configurazione:
                        //Esempio tipico i modull zona
                        this.data_model.Punti.Punti[(int)z, i].Zona = AppEngine.DataModel.Data_Zone.Default_Zone;
                    }

                    //PROVVISORIO. Per algoritmo pag 19
                    if (this.data_model.Punti.Punti[(int)z, i].Tipo.ToByte() == 0x07)
                        ((AppEngine.DataTypes.Punto_07RivelatoreLineare)this.data_model.Punti.Punti[(int)z, i]).ConvertConfig();
                }
            }

            // Type 0x03 points skip the zone check. The type 0x07 conversion runs whatever branch
            // was taken above.
            return;
        }

        /// <summary>
        /// Modifica le zone
        /// </summary>
        public void ExportZone()
        {
            //Per ora non c'è bisogno di fare nulla
            return;
        }

        /// <summary>
        /// Salva nel file indicato la configurazione contenuta nel datamodel <br />
        /// seguita dal datamodel cronologico
        /// </summary>
        public bool SaveConfiguration(string FileName)
        {
            // The method returns true only when both the configuration block and the history block
            // were written.
            bool ok = false;

            // Any exception, including a failure to open the file, ends up as a false return
            // value.
            try
            {
                // The configuration is written first, and the history block is appended after it
                // to the same output stream.
                using (Stream output = new FileStream(FileName, FileMode.OpenOrCreate, FileAccess.ReadWrite))
                {

                    //Creo lo stream current conf
                    using (Stream conf = new MemoryStream())
                    {
                        //Scrivo la prima conf
                        AppEngine.DataModel.FAPDataModel.Write(conf);
                        // Rewind the stream so that WriteConfig reads the serialized model from
                        // the beginning; otherwise it would start at the end and read nothing.
                        conf.Seek(0, SeekOrigin.Begin);

                        //Leggo il current config
                        if (LibFAPCrypt.FAPCrypt.GetInstance().WriteConfig(conf, output))
                        {
                            ok = true;
                        }
                        else
                        {
                            // If the configuration fails, ok stays false and the history block is
                            // never attempted.
                            ok = false;
                        }
                    }

                    //Creo lo stream cronologico
                    if (ok == true)
                    {
                        // The history is written only after the configuration was saved
                        // successfully.
                        using (Stream chrono = new MemoryStream())
                        {
                            //Leggo il datamodel cronologico
                            AppEngine.DataModel.ChronoDataModel.Write(chrono);
                            // Rewind for the same reason as the configuration stream.
                            chrono.Seek(0, SeekOrigin.Begin);

                            //Salvo il datamodel cronologico
                            if (LibFAPCrypt.FAPCrypt.GetInstance().WriteCronologico(chrono, output))
                            {
                                ok = true;
                            }
                            else
                            {
                                ok = false;
                            }
                        }
                    }

                } //Fine using

            } //Fine try
            catch
            {
                ok = false;
            }

            // The caller learns only success or failure; the cause is not reported.
            return ok;
        }


    } //Fine control export
}
