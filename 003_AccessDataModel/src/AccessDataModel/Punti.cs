/*
 * Maps one Punti record onto a class derived from FAPDBTable, with each column exposed as a public
 * property for Dapper. The first parameterless construction fills the shared static Fields list
 * through the base GetFields(this). Every later instance returns that same list from the GetFields
 * override. The copy constructor and SetFields copy all the properties from another Punti instance
 * one by one.
 */
using System;
using System.Collections.Generic;

namespace AccessDataModel
{
    public class Punti : FAPDBTable
    {
        static public List<string> Fields { get; private set; }
        public Punti()
        {
            // Fields is static, so the list is built only once per process, on the first
            // parameterless construction; the copy constructor never fills it.
            if (Fields == null)
                Fields = GetFields(this);
        }

        public Punti(Punti pti)
        {
            SetFields(pti);
        }

        public override List<string> GetFields()
        {
            return Fields;
        }

        public override void SetFields(FAPDBTable table)
        {
            // The argument is cast with as, so passing a FAPDBTable that is not a Punti gives
            // null, and this first read throws NullReferenceException before anything is assigned.
            // Nome ends up referring to the same string as the source.
            ID = (table as Punti).ID;
            ID_Linea = (table as Punti).ID_Linea;
            ID_Centrale = (table as Punti).ID_Centrale;
            NumeroLinea = (table as Punti).NumeroLinea;
            NumeroPunto = (table as Punti).NumeroPunto;
            Tipo = (table as Punti).Tipo;
            Status = (table as Punti).Status;
            Config = (table as Punti).Config;
            Misura1 = (table as Punti).Misura1;
            Misura2 = (table as Punti).Misura2;
            Misura3Tmr1 = (table as Punti).Misura3Tmr1;
            Timer2 = (table as Punti).Timer2;
            ModoAttivazione = (table as Punti).ModoAttivazione;
            Bitmap0 = (table as Punti).Bitmap0;
            Bitmap1 = (table as Punti).Bitmap1;
            Zona = (table as Punti).Zona;
            Peso = (table as Punti).Peso;
            Nome = (table as Punti).Nome;
            Feedback_T = (table as Punti).Feedback_T;
            HoldOff_T = (table as Punti).HoldOff_T;
            Reset_T = (table as Punti).Reset_T;
            need_sync = (table as Punti).need_sync;
        }


        /// <summary>
        /// Dapper.Key marks ID as the key property that identifies the row.
        /// </summary>
        [Dapper.Key]
        public int ID { get; set; }
        public int ID_Linea { get; set; }
        public int ID_Centrale { get; set; }
        public int NumeroLinea { get; set; }
        public short NumeroPunto { get; set; }
        public int Tipo { get; set; }
        public int Status { get; set; }
        public int Config { get; set; }
        public int Misura1 { get; set; }
        public int Misura2 { get; set; }
        public int Misura3Tmr1 { get; set; }
        public int Timer2 { get; set; }
        public int ModoAttivazione { get; set; }
        public int Bitmap0 { get; set; }
        public int Bitmap1 { get; set; }
        public int Zona { get; set; }
        public int Peso { get; set; }
        public String Nome { get; set; }
        public short Feedback_T { get; set; }
        public short HoldOff_T { get; set; }
        public short Reset_T { get; set; }
        public short need_sync { get; set; }

        static public readonly int Size = 128;
    }



}
