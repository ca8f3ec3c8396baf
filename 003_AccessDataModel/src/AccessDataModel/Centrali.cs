/*
 * Holds one Centrali record: many scalar settings plus eight child lists (Zona, Grp_Zona,
 * Cronologico, Comunicazione, Pannello, Slave, Grp_Punti, Linee). The parameterless constructor
 * sets default values and creates every child list empty, with its capacity taken from the child
 * type's static Size. On the first construction it also caches the column names in the static
 * Fields. GetFields() hands back that cached list, SetFields copies scalar values from another
 * Centrali, and the copy constructor calls only SetFields. Because FAPDBTable.GetFields(table)
 * skips List-typed properties, the child lists never appear among the column names.
 */
using Dapper;
using System.Collections.Generic;
using System.Data.SqlTypes;

namespace AccessDataModel
{
    public class Centrali : FAPDBTable
    {
        /// <summary>
        /// Shared by every Centrali instance and filled once, by the first parameterless
        /// construction, through FAPDBTable.GetFields(this). It then names each scalar public
        /// property, ID and ID_Configurations included, but none of the eight List properties.
        /// </summary>
        public static List<string> Fields { get; private set; }

        /// <summary>
        /// Builds a fresh record: scalar defaults first, then empty child lists, then the one-time
        /// column-name cache.
        /// </summary>
        public Centrali()
        {
            Address = 0;
            AdeguamentoSensori = 1;
            AlGsGcMn = "";
            BeepDisabled = false;
            ComandiAT_1 = "";
            ComandiAT_2 = "";
            ComandiAT_3 = "";
            CR_TimeStamp = "";
            FineGiornoHHMM = "";
            // IdCentrale and Lingue are strings, so their zero defaults are the text "0", unlike
            // the numeric zeros around them.
            IdCentrale = "0";
            InizioGiornoHHMM = "";
            LineeVideo1 = "";
            LineeVideo2 = "";
            LineeVideo3 = "";
            LineeVideo4 = "";
            LineeVideo5 = "";
            LineeVideo6 = "";
            LineeVideo7 = "";
            LineeVideo8 = "";
            Lingue = "0";
            LMMGVSD = "";
            LSB_FIRMW_PRINTER = 0;
            Master = false;
            // MAX_LINEE starts at 16, the same value as Linee.Size used for the Linee capacity
            // below; MAX_PUNTI starts at 128.
            MAX_LINEE = 16;
            MAX_PUNTI = 128;
            MDM_BMP_EXCLU = 0;
            MDM_TIPO = 0;
            MdmEscluso = false;
            MdmPresente = false;
            MdmPwd = "";
            ModoOperativo = 0;
            MSB_FIRMW_PRINTER = 0;
            // need_sync starts at 1 on a new record; a copy takes the source's value instead.
            need_sync = 1;
            NomeImpianto = "";
            NumeroTelefonico = "";
            OrarioAdeguaSensoriHHMM = "";
            Passwd1 = "11111";
            Passwd10 = "33333";
            Passwd2 = "22222";
            Passwd3 = "22222";
            Passwd4 = "22222";
            Passwd5 = "22222";
            Passwd6 = "22222";
            Passwd7 = "22222";
            Passwd8 = "22222";
            Passwd9 = "99999";
            PrnEsclusa = false;
            PrnPresente = false;
            PwdAttive = false;
            ReleAllarmeAbilitato = false;
            ReleAllarmeRitardo = 0;
            ReleGuastoAbilitato = true;
            ReleGuastoRitardo = 0;
            ReleMultiusoAbilitato = true;
            ReleMultiusoModo = 0;
            ReleMultiusoRitardo = 0;
            ReleSirenaAbilitato = true;
            ReleSirenaModo = 0;
            ReleSirenaRitardo = 0;
            REV_FIRMW_PRINTER = 0;
            RevisioneFw = 0;
            RevisioneHw = 0;
            RubricaALGSGCMN = "";
            RubricaMdm_1 = "";
            RubricaMdm_2 = "";
            RubricaMdm_3 = "";
            RubricaMdm_4 = "";
            TempoHotel = 0;
            TempoVerAllarme = 0;

            // Setting Capacity only sizes the backing array. Count stays 0, so entries must still
            // be added with Add, and indexing an empty list throws. Grp_Zona, for example, gets
            // room for 240 items (Grp_Zone.Size) with none present.
            Zona = new List<Zone>();
            Zona.Capacity = Zone.Size;

            Grp_Zona = new List<Grp_Zone>();
            Grp_Zona.Capacity = AccessDataModel.Grp_Zone.Size;

            // Cronologico.Size is 10008, so every new Centrali allocates a backing array of that
            // many references even when no Cronologico entries are added.
            Cronologico = new List<Cronologico>();
            Cronologico.Capacity = AccessDataModel.Cronologico.Size;

            // Comunicazione.Size is 1, giving room for a single entry.
            Comunicazione = new List<Comunicazione>();
            Comunicazione.Capacity = AccessDataModel.Comunicazione.Size;

            Pannello = new List<Pannelli>();
            Pannello.Capacity = AccessDataModel.Pannelli.Size;

            Slave = new List<Slave>();
            Slave.Capacity = AccessDataModel.Slave.Size;

            Grp_Punti = new List<Grp_Punti>();
            Grp_Punti.Capacity = AccessDataModel.Grp_Punti.Size;

            Linee = new List<Linee>();
            Linee.Capacity = AccessDataModel.Linee.Size;

            // Only the first parameterless Centrali pays for reflection; later ones see a non-null
            // Fields and reuse it.
            if (Fields == null)
                Fields = GetFields(this);
        }

        /// <summary>
        /// Runs only SetFields, with no defaults and no child lists. All eight List properties stay
        /// null and ID and ID_Configurations stay 0. Fields is not filled here, so GetFields() on
        /// this copy returns null unless a parameterless Centrali was created earlier. Passing null
        /// throws NullReferenceException inside SetFields.
        /// </summary>
        public Centrali(Centrali centrale)
        {
            SetFields(centrale);
        }

        /// <summary>
        /// Returns the shared static list itself, not a copy, so changes a caller makes to it are
        /// seen by every Centrali.
        /// </summary>
        public override List<string> GetFields()
        {
            return Fields;
        }

        /// <summary>
        /// Casts the argument to Centrali for every property, so passing another FAPDBTable subtype
        /// throws InvalidCastException. Copies the scalar settings only: ID, ID_Configurations and
        /// the child lists keep this object's own values. A fresh record keeps the lists it built,
        /// and a copy-constructed record keeps them null.
        /// </summary>
        public override void SetFields(FAPDBTable table)
        {
            this.Address = ((Centrali)table).Address;
            this.AdeguamentoSensori = ((Centrali)table).AdeguamentoSensori;
            this.AlGsGcMn = ((Centrali)table).AlGsGcMn;
            this.BeepDisabled = ((Centrali)table).BeepDisabled;
            this.ComandiAT_1 = ((Centrali)table).ComandiAT_1;
            this.ComandiAT_2 = ((Centrali)table).ComandiAT_2;
            this.ComandiAT_3 = ((Centrali)table).ComandiAT_3;
            this.CR_TimeStamp = ((Centrali)table).CR_TimeStamp;
            this.FineGiornoHHMM = ((Centrali)table).FineGiornoHHMM;
            this.IdCentrale = ((Centrali)table).IdCentrale;
            this.InizioGiornoHHMM = ((Centrali)table).InizioGiornoHHMM;
            this.LineeVideo1 = ((Centrali)table).LineeVideo1;
            this.LineeVideo2 = ((Centrali)table).LineeVideo2;
            this.LineeVideo3 = ((Centrali)table).LineeVideo3;
            this.LineeVideo4 = ((Centrali)table).LineeVideo4;
            this.LineeVideo5 = ((Centrali)table).LineeVideo5;
            this.LineeVideo6 = ((Centrali)table).LineeVideo6;
            this.LineeVideo7 = ((Centrali)table).LineeVideo7;
            this.LineeVideo8 = ((Centrali)table).LineeVideo8;
            this.Lingue = ((Centrali)table).Lingue;
            this.LMMGVSD = ((Centrali)table).LMMGVSD;
            this.LSB_FIRMW_PRINTER = ((Centrali)table).LSB_FIRMW_PRINTER;
            this.Master = ((Centrali)table).Master;
            this.MAX_LINEE = ((Centrali)table).MAX_LINEE;
            this.MAX_PUNTI = ((Centrali)table).MAX_PUNTI;
            this.MDM_BMP_EXCLU = ((Centrali)table).MDM_BMP_EXCLU;
            this.MDM_TIPO = ((Centrali)table).MDM_TIPO;
            this.MdmEscluso = ((Centrali)table).MdmEscluso;
            this.MdmPresente = ((Centrali)table).MdmPresente;
            this.MdmPwd = ((Centrali)table).MdmPwd;
            this.ModoOperativo = ((Centrali)table).ModoOperativo;
            this.MSB_FIRMW_PRINTER = ((Centrali)table).MSB_FIRMW_PRINTER;
            this.need_sync = ((Centrali)table).need_sync;
            this.NomeImpianto = ((Centrali)table).NomeImpianto;
            this.NumeroTelefonico = ((Centrali)table).NumeroTelefonico;
            this.OrarioAdeguaSensoriHHMM = ((Centrali)table).OrarioAdeguaSensoriHHMM;
            this.Passwd1 = ((Centrali)table).Passwd1;
            this.Passwd10 = ((Centrali)table).Passwd10;
            this.Passwd2 = ((Centrali)table).Passwd2;
            this.Passwd3 = ((Centrali)table).Passwd3;
            this.Passwd4 = ((Centrali)table).Passwd4;
            this.Passwd5 = ((Centrali)table).Passwd5;
            this.Passwd6 = ((Centrali)table).Passwd6;
            this.Passwd7 = ((Centrali)table).Passwd7;
            this.Passwd8 = ((Centrali)table).Passwd8;
            this.Passwd9 = ((Centrali)table).Passwd9;
            this.PrnEsclusa = ((Centrali)table).PrnEsclusa;
            this.PrnPresente = ((Centrali)table).PrnPresente;
            this.PwdAttive = ((Centrali)table).PwdAttive;
            this.ReleAllarmeAbilitato = ((Centrali)table).ReleAllarmeAbilitato;
            this.ReleAllarmeRitardo = ((Centrali)table).ReleAllarmeRitardo;
            this.ReleGuastoAbilitato = ((Centrali)table).ReleGuastoAbilitato;
            this.ReleGuastoRitardo = ((Centrali)table).ReleGuastoRitardo;
            this.ReleMultiusoAbilitato = ((Centrali)table).ReleMultiusoAbilitato;
            this.ReleMultiusoModo = ((Centrali)table).ReleMultiusoModo;
            this.ReleMultiusoRitardo = ((Centrali)table).ReleMultiusoRitardo;
            this.ReleSirenaAbilitato = ((Centrali)table).ReleSirenaAbilitato;
            this.ReleSirenaModo = ((Centrali)table).ReleSirenaModo;
            this.ReleSirenaRitardo = ((Centrali)table).ReleSirenaRitardo;
            this.REV_FIRMW_PRINTER = ((Centrali)table).REV_FIRMW_PRINTER;
            this.RevisioneFw = ((Centrali)table).RevisioneFw;
            this.RevisioneHw = ((Centrali)table).RevisioneHw;
            this.RubricaALGSGCMN = ((Centrali)table).RubricaALGSGCMN;
            this.RubricaMdm_1 = ((Centrali)table).RubricaMdm_1;
            this.RubricaMdm_2 = ((Centrali)table).RubricaMdm_2;
            this.RubricaMdm_3 = ((Centrali)table).RubricaMdm_3;
            this.RubricaMdm_4 = ((Centrali)table).RubricaMdm_4;
            this.TempoHotel = ((Centrali)table).TempoHotel;
            this.TempoVerAllarme = ((Centrali)table).TempoVerAllarme;
        }

        public int Address { get; set; }
        public int AdeguamentoSensori { get; set; }
        public string AlGsGcMn { get; set; }
        public bool BeepDisabled { get; set; }
        public string ComandiAT_1 { get; set; }
        public string ComandiAT_2 { get; set; }
        public string ComandiAT_3 { get; set; }
        public string CR_TimeStamp { get; set; }
        public string FineGiornoHHMM { get; set; }
        /// <summary>
        /// Set by neither constructor and not copied by SetFields, so a copy keeps 0 until it is
        /// assigned.
        /// </summary>
        [Dapper.Key]
        public int ID { get; set; }
        public string IdCentrale { get; set; }
        public string InizioGiornoHHMM { get; set; }
        public string LineeVideo1 { get; set; }
        public string LineeVideo2 { get; set; }
        public string LineeVideo3 { get; set; }
        public string LineeVideo4 { get; set; }
        public string LineeVideo5 { get; set; }
        public string LineeVideo6 { get; set; }
        public string LineeVideo7 { get; set; }
        public string LineeVideo8 { get; set; }
        public string Lingue { get; set; }
        public string LMMGVSD { get; set; }
        public int LSB_FIRMW_PRINTER { get; set; }
        public bool Master { get; set; }
        public short MAX_LINEE { get; set; }
        public int MAX_PUNTI { get; set; }
        public int MDM_BMP_EXCLU { get; set; }
        public int MDM_TIPO { get; set; }
        public bool MdmEscluso { get; set; }
        public bool MdmPresente { get; set; }
        public string MdmPwd { get; set; }
        public int ModoOperativo { get; set; }
        public int MSB_FIRMW_PRINTER { get; set; }
        public short need_sync { get; set; }
        public string NomeImpianto { get; set; }
        public string NumeroTelefonico { get; set; }
        public string OrarioAdeguaSensoriHHMM { get; set; }
        public string Passwd1 { get; set; }
        public string Passwd10 { get; set; }
        public string Passwd2 { get; set; }
        public string Passwd3 { get; set; }
        public string Passwd4 { get; set; }
        public string Passwd5 { get; set; }
        public string Passwd6 { get; set; }
        public string Passwd7 { get; set; }
        public string Passwd8 { get; set; }
        public string Passwd9 { get; set; }
        public bool PrnEsclusa { get; set; }
        public bool PrnPresente { get; set; }
        public bool PwdAttive { get; set; }
        public bool ReleAllarmeAbilitato { get; set; }
        public int ReleAllarmeRitardo { get; set; }
        public bool ReleGuastoAbilitato { get; set; }
        public int ReleGuastoRitardo { get; set; }
        public bool ReleMultiusoAbilitato { get; set; }
        public int ReleMultiusoModo { get; set; }
        public int ReleMultiusoRitardo { get; set; }
        public bool ReleSirenaAbilitato { get; set; }
        public int ReleSirenaModo { get; set; }
        public int ReleSirenaRitardo { get; set; }
        public int REV_FIRMW_PRINTER { get; set; }
        public int RevisioneFw { get; set; }
        public int RevisioneHw { get; set; }
        public string RubricaALGSGCMN { get; set; }
        public string RubricaMdm_1 { get; set; }
        public string RubricaMdm_2 { get; set; }
        public string RubricaMdm_3 { get; set; }
        public string RubricaMdm_4 { get; set; }
        public int TempoHotel { get; set; }
        public int TempoVerAllarme { get; set; }
        /// <summary>
        /// Like ID, ID_Configurations is set by neither constructor nor SetFields and stays 0 until
        /// assigned, yet it does appear in Fields.
        /// </summary>
        public int ID_Configurations { get; set; }
        /// <summary>
        /// The List properties are dropped from Fields because their getter signatures contain
        /// Generic.List. They are created by the parameterless constructor and never copied by
        /// SetFields.
        /// </summary>
        public List<Zone> Zona { get; set; }

        public List<Grp_Zone> Grp_Zona { get; set; }
        public List<Cronologico> Cronologico { get; set; }
        public List<Comunicazione> Comunicazione { get; set; }
        public List<Pannelli> Pannello { get; set; }

        public List<Slave> Slave { get; set; }
        public List<Grp_Punti> Grp_Punti { get; set; }
        public List<Linee> Linee { get; set; }

    }
}
