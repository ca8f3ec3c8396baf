/*
 * Models a remote panel by ID, a description capped at 32 characters, an error byte and a state
 * held in a localized enum wrapper. PannelloRemotoStateType supplies the texts for the three
 * defined states. A new panel starts as not present.
 */
using System;
using System.Windows.Forms;
using SirFire3.AppEngine.DataModel;
using SirFire3.Lang;

namespace SirFire3.AppEngine.DataTypes
{
    public class PannelloRemoto
    {

        /// <summary>
        /// Value 2 has no member, and FillDictonary gives text only to 0, 1 and 3.
        /// </summary>
        public enum State_e : byte
        {
            NonPresente = 0 ,
            Presente    = 1 ,
            Escluso     = 3 ,
        }
       
        /// <summary>
        /// Rappresenta il numero identificativo della periferica
        /// </summary>
        public int ID { get; set; }


        private String _Descrizione;
        /// <summary>
        /// Rappresenta la descrizione
        /// </summary>
        public String Descrizione {
            get { return _Descrizione; }
            set
            {
                // Keeps up to 32 characters and cuts longer text to its first 32. The value must
                // not be null. The constructor writes the field directly and does not pass through
                // this check.
                if (value.Length < 33)
                {
                    _Descrizione = value;
                }
                else
                {
                    _Descrizione = value.Substring(0, 32);
                }
            }
        }


        /// <summary>
        /// Rappresenta lo stato della periferica
        /// </summary>
        public PannelloRemotoStateType State { get; set; }

        public Byte Error { get; set; }

        public PannelloRemoto(int ID)
        {
            this.ID = ID;
            this._Descrizione = "";
            this.State = new PannelloRemotoStateType(State_e.NonPresente);
        }
    }



    public class PannelloRemotoStateType : EnumLocalized<PannelloRemoto.State_e>
    {

        public PannelloRemotoStateType() : base()
        {
            this.Value = PannelloRemoto.State_e.NonPresente;
        }


        public PannelloRemotoStateType(PannelloRemoto.State_e val) : base(val)
        {
           this.Value = val;
        }

        public override void FillDictonary()
        {
            // Each state gets one text, and the present state shows the Report_Attivo text.
            MyDictionary.Add(PannelloRemoto.State_e.NonPresente  , Language.GetString("PuntiForm_TipoNonPresente"));
            MyDictionary.Add(PannelloRemoto.State_e.Presente     , Language.GetString("Report_Attivo"));
            MyDictionary.Add(PannelloRemoto.State_e.Escluso      , Language.GetString("Report_Escluso"));
        }
    }
}
