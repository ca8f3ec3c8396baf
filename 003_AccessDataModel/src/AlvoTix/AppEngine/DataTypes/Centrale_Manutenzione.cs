/*
 * Holds maintenance settings: conformity flags, a period kind, a scheduled time, several dates,
 * start and end times of day, and one activation flag per weekday. The constructor sets every
 * DateTime to a fixed date, so none is left at DateTime.MinValue, and turns all seven day flags
 * off.
 */
using Newtonsoft.Json.Serialization;
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace AlvoTix.AppEngine.DataTypes
{
    public class Centrale_Manutenzione
    {
        /// <summary>
        /// Numbering starts at 1, so a zero byte has no named member.
        /// </summary>
        public enum Periodo_e : byte
        {
            Mensile = 1, Settimanale = 2, Giornaliero = 3
        }

        public static readonly DateTime DataUnset = new DateTime(2000, 1, 1, 9, 0, 0);
        public bool AdeguamentoUNI11224 { get; set; }
        public bool HasConformita { get; set; }
        public bool HasConformitaLocked { get; set; }
        public DateTime Orario { get; set; }
        public PeriodoType Periodo { get; set; }
        public DateTime DataInstallazione { get; set; }
        public DateTime DataControlloPeriodico { get; set; }
        public DateTime DataConformita { get; set; }
        public DateTime OraInizio { get; set; }
        public DateTime OraFine { get; set; }
        /// <summary>
        /// The constructor fixes the length at seven entries.
        /// </summary>
        public bool[] AttivazioneGiorno { get; set; }

        public Centrale_Manutenzione()
        {
            Periodo = new PeriodoType(Periodo_e.Mensile);
            Orario = new DateTime(2021, 1, 1, 9, 0, 0);
            DataInstallazione = new DateTime(2021, 1, 1, 9, 0, 0);
            DataControlloPeriodico = new DateTime(2021, 1, 1, 9, 0, 0);
            DataConformita = new DateTime(2021, 1, 1, 9, 0, 0);
            // OraInizio and OraFine both start at midnight on the same fixed date, so only their
            // time of day carries meaning.
            OraInizio = new DateTime(2021, 1, 1, 0, 0, 0);
            OraFine = new DateTime(2021, 1, 1, 0, 0, 0);

            AttivazioneGiorno = new bool[7];
            for (int i = 0; i < AttivazioneGiorno.Length; i++)
            {
                AttivazioneGiorno[i] = false;
            }
        }
    }
}
