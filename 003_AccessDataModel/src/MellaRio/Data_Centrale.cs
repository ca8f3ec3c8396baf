/*
 * Groups all panel-level settings sections under one FAPConfigParam: general, maintenance, display
 * lines, master/slave, communication, relays, modem and IP communicator. The constructor creates
 * each one, so a new instance has no null section. The inherited ShallowCopy shares these section
 * objects with the original.
 */
using Newtonsoft.Json.Serialization;
using SirFire3.AppEngine.DataTypes;
using System.Runtime.Serialization.Formatters.Binary;

namespace MellaRio
{
    public class Data_Centrale : FAPConfigParam
    {
        public Centrale_Manutenzione Manutenzione { get; set; }
        public Centrale_Generale Generale { get; set; }
        public Centrale_LineeVideo LineeVideo { get; set; }
        public Centrale_MasterSlave MasterSlave { get; set; }
        public Centrale_ParametriComunicazione ParametriComunicazione { get; set; }
        public Centrale_Rele Rele { get; set; }
        public Centrale_Modem Modem { get; set; }
        public Centrale_ComunicatoreIP ComIP { get; set; }

    
        public Data_Centrale()
        {
            Generale = new Centrale_Generale();
            Manutenzione = new Centrale_Manutenzione();
            LineeVideo = new Centrale_LineeVideo();
            MasterSlave = new Centrale_MasterSlave();
            ParametriComunicazione = new Centrale_ParametriComunicazione();
            Rele = new Centrale_Rele();
            Modem = new Centrale_Modem();
            ComIP = new Centrale_ComunicatoreIP();
        }
    }
}
