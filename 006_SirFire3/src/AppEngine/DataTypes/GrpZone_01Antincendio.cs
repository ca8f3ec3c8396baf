/*
 * Specializes the zone group for the fire and technological types. Each subclass adds one flag
 * that travels in Bitmap1: MasterAlarm in bit 0 for fire groups and Segnalazione in bit 1 for
 * technological groups. Each subclass fixes Tipo in its constructors and starts in
 * MultiploConsenso mode, replacing the base default. GrpZone.Create picks one of these classes by
 * type and then writes the received Bitmap1 through the override. Their reports extend the base
 * lines with the flag, the weight sum for the multiple-consent modes and the group delay for the
 * timer modes.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using SirFire3.Lang;

namespace SirFire3.AppEngine.DataTypes
{
    /// <summary>
    /// U5ant 10.3.2
    /// </summary>
    public class GrpZone_01Antincendio : GrpZone
    {

        public bool MasterAlarm { get; set; }

        public override byte Bitmap1
        {
            get
            {
                // Packs MasterAlarm into the position that the setter reads back as bit 0, with
                // every other argument false, so only that bit can be set.
                byte ret = Utils.GetByte(this.MasterAlarm, 
                                              false,
                                              false,
                                              false,
                                              false,
                                              false,
                                              false,
                                              false);
                return ret;

            }
            set
            {
                // Only bit 0 is read: for example 0xFF sets MasterAlarm and the other seven bits
                // are dropped, so reading the byte back gives only the flag.
                this.MasterAlarm = Utils.IsBitSet(value, 0);
            }
        }

        public GrpZone_01Antincendio() : base()
        {
            this.Tipo = GrpZone.Tipo_e._01_Antincendio;
            // Replaces the base default SingoloConsenso. Create later overwrites it with the
            // received mode.
            this.Modo = GrpZone.Modo_e.MultiploConsenso;
        }

        public GrpZone_01Antincendio(int id) : base(id)
        {
            this.ID = id;
            this.Tipo = GrpZone.Tipo_e._01_Antincendio;
            this.Modo = GrpZone.Modo_e.MultiploConsenso;
        }

        public override List<String> GetReportString()
        {
            List<string> StrList = base.GetReportString();

            // Every listed mode adds the flag line. The timer modes add the group delay and the
            // multiple-consent modes add the weight sum, so multiple consent with timer adds both.
            // Alarm1 and _99_ERROR match no case and add nothing.
            switch(Modo)
            {
                case GrpZone.Modo_e.SingoloConsenso:
                    StrList.Add(Language.GetString("GrpZoneForm_MasterAlarm") + " : "    +Language.ApplyLanguage(MasterAlarm));
                    break;
                case GrpZone.Modo_e.SingoloConsensoConTimer:
                    StrList.Add(Language.GetString("GrpZoneForm_MasterAlarm" )+ " : "    +Language.ApplyLanguage(MasterAlarm));
                    StrList.Add(Language.GetString("GrpZoneForm_RitardoGruppo")+" : "    + this.RitardoGruppo );
                    break;
                case GrpZone.Modo_e.MultiploConsenso:
                    StrList.Add(Language.GetString("GrpZoneForm_MasterAlarm") + " : "    + Language.ApplyLanguage(MasterAlarm));
                    StrList.Add(Language.GetString("GrpZoneForm_SommaPesi")   + " : "    + this.Peso );
                    break;
                case GrpZone.Modo_e.MultiploConsensoConTimer:
                    StrList.Add(Language.GetString("GrpZoneForm_MasterAlarm")  + " : "   + Language.ApplyLanguage(MasterAlarm));
                    StrList.Add(Language.GetString("GrpZoneForm_SommaPesi")    + " : "   + this.Peso );
                    StrList.Add(Language.GetString("GrpZoneForm_RitardoGruppo") + " : "  + this.RitardoGruppo );
                    break;
            }

            return StrList;
        }
    }

    /// <summary>
    /// U5tec 10.3.3
    /// </summary>
    public class GrpZone_02Tecnologico : GrpZone
    {
        public bool Segnalazione { get; set; }

        public override byte Bitmap1
        {
            get
            {
                // Segnalazione is passed second, into the position the setter reads as bit 1, and
                // bit 0 is left clear.
                byte ret = Utils.GetByte(false, this.Segnalazione,
                                              false,
                                              false,
                                              false,
                                              false,
                                              false,
                                              false);
                return ret;

            }
            set
            {
                // Only bit 1 is read: for example 0x03 sets Segnalazione and the bit-0 value is
                // ignored.
                this.Segnalazione = Utils.IsBitSet(value, 1);
            }
        }


        public GrpZone_02Tecnologico() : base()
        {
            this.Tipo = GrpZone.Tipo_e._02_Tecnologico;
            this.Modo = GrpZone.Modo_e.MultiploConsenso;
        }

        public GrpZone_02Tecnologico(int id) : base(id)
        {
            this.ID = id;
            this.Tipo = GrpZone.Tipo_e._02_Tecnologico;
            this.Modo = GrpZone.Modo_e.MultiploConsenso;
        }

        public override List<String> GetReportString()
        {
            List<string> StrList = base.GetReportString();

            // Same layout as the fire report, except that Alarm1 also adds the flag line. Only
            // _99_ERROR adds nothing.
            switch (Modo)
            {
                case GrpZone.Modo_e.Alarm1:
                    StrList.Add(Language.GetString("GrpPuntiForm_Segnalazioni") + " : " + Language.ApplyLanguage(!Segnalazione));
                    break;
                case GrpZone.Modo_e.SingoloConsenso:
                    StrList.Add(Language.GetString("GrpPuntiForm_Segnalazioni") + " : " + Language.ApplyLanguage(!Segnalazione));
                    break;
                case GrpZone.Modo_e.SingoloConsensoConTimer:
                    StrList.Add(Language.GetString("GrpPuntiForm_Segnalazioni") + " : "  + Language.ApplyLanguage(!Segnalazione));
                    StrList.Add(Language.GetString("GrpZoneForm_RitardoGruppo") + " : "  + this.RitardoGruppo);
                    break;
                case GrpZone.Modo_e.MultiploConsenso:
                    StrList.Add(Language.GetString("GrpPuntiForm_Segnalazioni") + " : "  + Language.ApplyLanguage(!Segnalazione));
                    StrList.Add(Language.GetString("GrpZoneForm_SommaPesi") + " : "      + this.Peso);
                    break;
                case GrpZone.Modo_e.MultiploConsensoConTimer:
                    StrList.Add(Language.GetString("GrpPuntiForm_Segnalazioni") + " : "  + Language.ApplyLanguage(!Segnalazione));
                    StrList.Add(Language.GetString("GrpZoneForm_SommaPesi") + " : "      + this.Peso);
                    StrList.Add(Language.GetString("GrpZoneForm_RitardoGruppo") + " : "  + this.RitardoGruppo);
                    break;
            }

            return StrList;
        }
    }
}
