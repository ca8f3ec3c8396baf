/*
 * Fire-alarm zone. It adds master-alarm and alarm-confirmation flags to the base zone, packs them
 * with Temporizzata into the Bitmap1 configuration byte, and builds the report lines each fire
 * mode shows. Both constructors fix the type to _01_Antincendio and the mode to SingoloConsenso;
 * Zona.Create then overwrites those with the received values.
 */
using SirFire3.AppEngine.DataModel;
using SirFire3.Lang;
using System.Collections.Generic;

namespace SirFire3.AppEngine.DataTypes
{
    public class Zona_01Antincendio : Zona
    {
        public bool ConfermaAllarme { get; set; }
        public bool MasterAlarm { get; set; }
        public override byte Bitmap1 { 
            get 
            {
                // ConfermaAllarme is passed inverted, matching the setter, which stores the flag
                // as the inverse of bit 3.
                byte bitmap1 = Utils.GetByte(false, MasterAlarm, false, !ConfermaAllarme, Temporizzata, false, false, false);
                return bitmap1;
            }
            set
            {
                // Only bits 1, 3 and 4 are read; any other bit in the value is dropped and rebuilt
                // by the getter from its fixed false arguments.
                MasterAlarm = Utils.IsBitSet(value, 1);
                // A clear bit 3 means confirmation is on. For example, 0x10 gives ConfermaAllarme
                // true, MasterAlarm false and Temporizzata true.
                ConfermaAllarme = !Utils.IsBitSet(value, 3);
                Temporizzata = Utils.IsBitSet(value, 4);
            }
        }

        public Zona_01Antincendio() : base()
        {
            Tipo = Tipo_e._01_Antincendio;
            Modo = Modo_e.SingoloConsenso;
        }

        public Zona_01Antincendio(int ID) : base(ID)
        {
            Tipo = Tipo_e._01_Antincendio;
            Modo = Modo_e.SingoloConsenso;
            this.ID = ID;
        }
       
        public override List<string> GetReportString()
        {
            // Starts from the base lines for description, type, mode and exclusion, then appends
            // the fields the current mode uses; Alarm1 and any unlisted mode fall to default and
            // add nothing.
            List<string> s = base.GetReportString();
            switch (Modo)
            {
                case Modo_e.SingoloConsenso:
                    s.Add(Language.GetString("ZoneForm_MasterAlarm") + " : " + Language.ApplyLanguage(MasterAlarm));
                    // The confirmation line appears only for zones numbered up to 64.
                    if(ID <= 64) s.Add(Language.GetString("ZoneForm_ConfermaAllarme") + " : " + Language.ApplyLanguage(ConfermaAllarme));
                    // The timed-zone line needs firmware revision 20 or later, so a revision-19
                    // panel shows only the earlier lines.
                    if (FirmwareVersion.GetRevision() >= 20)
                    {
                        s.Add(Language.GetString("ZoneForm_Temporizzata") + " : " + Language.ApplyLanguage(Temporizzata));
                    }
                    break;
                // Timer modes also list the sensor and button delays.
                case Modo_e.SingoloConsensoConTimer:
                    s.Add(Language.GetString("ZoneForm_MasterAlarm") + " : " + Language.ApplyLanguage(MasterAlarm));
                    if (ID <= 64) s.Add(Language.GetString("ZoneForm_ConfermaAllarme") + " : " + Language.ApplyLanguage(ConfermaAllarme));
                    s.Add(Language.GetString("ZoneForm_RitardoSens") + " : " + RitardoSensori);
                    s.Add(Language.GetString("ZoneForm_RitardoPuls") + " : " + RitardoPulsante);
                    if (FirmwareVersion.GetRevision() >= 20)
                    {
                        s.Add(Language.GetString("ZoneForm_Temporizzata") + " : " + Language.ApplyLanguage(Temporizzata));
                    }
                    break;
                case Modo_e.MultiploConsenso:
                    s.Add(Language.GetString("ZoneForm_MasterAlarm") + " : " + Language.ApplyLanguage(MasterAlarm));
                    if (FirmwareVersion.GetRevision() >= 20)
                    {
                        s.Add(Language.GetString("ZoneForm_Temporizzata") + " : " + Language.ApplyLanguage(Temporizzata));
                    }
                    break;
                case Modo_e.MultiploConsensoConTimer:
                    s.Add(Language.GetString("ZoneForm_MasterAlarm") + " : " + Language.ApplyLanguage(MasterAlarm));
                    s.Add(Language.GetString("ZoneForm_RitardoSens") + " : " + RitardoSensori);
                    s.Add(Language.GetString("ZoneForm_RitardoPuls") + " : " + RitardoPulsante);
                    if (FirmwareVersion.GetRevision() >= 20)
                    {
                        s.Add(Language.GetString("ZoneForm_Temporizzata") + " : " + Language.ApplyLanguage(Temporizzata));
                    }
                    break;
                // Example: a Hotel zone with ID 70 on revision 20 yields 4 base lines plus master
                // alarm, both delays and Temporizzata, 8 lines in all, with no confirmation line.
                case Modo_e.Hotel:
                    s.Add(Language.GetString("ZoneForm_MasterAlarm") + " : " + Language.ApplyLanguage(MasterAlarm));
                    if (ID <= 64) s.Add(Language.GetString("ZoneForm_ConfermaAllarme") + " : " + Language.ApplyLanguage(ConfermaAllarme));
                    s.Add(Language.GetString("ZoneForm_RitardoSens") + " : " + RitardoSensori);
                    s.Add(Language.GetString("ZoneForm_RitardoPuls") + " : " + RitardoPulsante);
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
