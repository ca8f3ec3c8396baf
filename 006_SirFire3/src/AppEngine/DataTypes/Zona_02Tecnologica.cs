/*
 * Technological zone. It adds a flag that excludes signalling, packs that flag with Temporizzata
 * into Bitmap1, and builds per-mode report lines. Unlike the fire zone it has no master-alarm or
 * confirmation flag, and its multiple-consent modes also report the zone weight Peso.
 */
using SirFire3.AppEngine.DataModel;
using SirFire3.Lang;
using System.Collections.Generic;

namespace SirFire3.AppEngine.DataTypes
{
    public class Zona_02Tecnologica : Zona
    {
        public bool SegnalazioniEscluse { get; set; }
        public override byte Bitmap1 
        { 
            get 
            {
                // Apart from the two flags every argument is a constant, with true in fourth
                // place, so the byte varies only with SegnalazioniEscluse and Temporizzata.
                byte bitmap1 = Utils.GetByte(SegnalazioniEscluse, false, false, true, Temporizzata, false, false, false);
                return bitmap1;
            }
            set
            {
                // Only bits 0 and 4 are read; the rest of an incoming value is discarded.
                SegnalazioniEscluse = Utils.IsBitSet(value, 0);
                Temporizzata = Utils.IsBitSet(value, 4);
            }
        }

        public Zona_02Tecnologica() : base()
        {
            Tipo = Tipo_e._02_Tecnologico;
            Modo = Modo_e.SingoloConsenso;
        }

        /// <summary>
        /// Zones built with an ID start with weight 2, while the parameterless constructor keeps
        /// the base weight of 1; Zona.Create overwrites either with the received weight.
        /// </summary>
        public Zona_02Tecnologica(int ID) : base(ID)
        {
            Tipo = Tipo_e._02_Tecnologico;
            Modo = Modo_e.SingoloConsenso;
            this.ID = ID;
            Peso = 2;
        }

        public override List<string> GetReportString()
        {
            // Base lines come first: description, type, mode and exclusion. An unlisted mode such
            // as Hotel adds nothing more.
            List<string> s = base.GetReportString();
            switch (Modo)
            {
                case Modo_e.Alarm1:
                    // The flag is passed inverted, so a zone with SegnalazioniEscluse false prints
                    // the value for true.
                    s.Add(Language.GetString("ZoneForm_Segnalazioni") + " : " + Language.ApplyLanguage(!SegnalazioniEscluse));
                    // The timed-zone line needs firmware revision 20 or later.
                    if (FirmwareVersion.GetRevision() >= 20)
                    {
                        s.Add(Language.GetString("ZoneForm_Temporizzata") + " : " + Language.ApplyLanguage(Temporizzata));
                    }
                    break;
                case Modo_e.SingoloConsenso:
                    s.Add(Language.GetString("ZoneForm_Segnalazioni") + " : " + Language.ApplyLanguage(!SegnalazioniEscluse));
                    if (FirmwareVersion.GetRevision() >= 20)
                    {
                        s.Add(Language.GetString("ZoneForm_Temporizzata") + " : " + Language.ApplyLanguage(Temporizzata));
                    }
                    break;
                // Timer and reset modes list the sensor and button delays.
                case Modo_e.SingoloConsensoConTimer:
                    s.Add(Language.GetString("ZoneForm_Segnalazioni") + " : " + Language.ApplyLanguage(!SegnalazioniEscluse));
                    s.Add(Language.GetString("ZoneForm_RitardoSens") + " : " + RitardoSensori);
                    s.Add(Language.GetString("ZoneForm_RitardoPuls") + " : " + RitardoPulsante);
                    if (FirmwareVersion.GetRevision() >= 20)
                    {
                        s.Add(Language.GetString("ZoneForm_Temporizzata") + " : " + Language.ApplyLanguage(Temporizzata));
                    }
                    break;
                case Modo_e.MultiploConsenso:
                    s.Add(Language.GetString("ZoneForm_Segnalazioni") + " : " + Language.ApplyLanguage(!SegnalazioniEscluse));
                    // Weight is reported only in the three multiple-consent modes.
                    s.Add(Language.GetString("ZoneForm_SommaPesi") + " : " + Peso);
                    if (FirmwareVersion.GetRevision() >= 20)
                    {
                        s.Add(Language.GetString("ZoneForm_Temporizzata") + " : " + Language.ApplyLanguage(Temporizzata));
                    }
                    break;
                case Modo_e.MultiploConsensoConTimer:
                    s.Add(Language.GetString("ZoneForm_Segnalazioni") + " : " + Language.ApplyLanguage(!SegnalazioniEscluse));
                    s.Add(Language.GetString("ZoneForm_RitardoSens") + " : " + RitardoSensori);
                    s.Add(Language.GetString("ZoneForm_RitardoPuls") + " : " + RitardoPulsante);
                    s.Add(Language.GetString("ZoneForm_SommaPesi") + " : " + Peso);
                    if (FirmwareVersion.GetRevision() >= 20)
                    {
                        s.Add(Language.GetString("ZoneForm_Temporizzata") + " : " + Language.ApplyLanguage(Temporizzata));
                    }
                    break;
                // Example: a MultiploConsensoConReset zone on revision 19 yields 4 base lines plus
                // signalling, both delays and weight, 8 lines in all; revision 20 adds
                // Temporizzata, for 9.
                case Modo_e.MultiploConsensoConReset:
                    s.Add(Language.GetString("ZoneForm_Segnalazioni") + " : " + Language.ApplyLanguage(!SegnalazioniEscluse));
                    s.Add(Language.GetString("ZoneForm_RitardoSens") + " : " + RitardoSensori);
                    s.Add(Language.GetString("ZoneForm_RitardoPuls") + " : " + RitardoPulsante);
                    s.Add(Language.GetString("ZoneForm_SommaPesi") + " : " + Peso);
                    if (FirmwareVersion.GetRevision() >= 20)
                    {
                        s.Add(Language.GetString("ZoneForm_Temporizzata") + " : " + Language.ApplyLanguage(Temporizzata));
                    }
                    break;
                default:
                    break;
            }

            return s;
        }
    }
}
