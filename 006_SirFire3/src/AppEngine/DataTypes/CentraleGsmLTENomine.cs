using System;
using System.Text;

namespace SirFire3.AppEngine.DataTypes
{
    /// <summary>
    /// Tabella chelink dispositivi
    /// </summary>
    public class CentraleGsmLTENomine : IComunicatoreIPSerialize
    {
        /// <summary>
        /// Indice generale
        /// </summary>
        public UInt16[] GeneralIndex { get; set; }
        /// <summary>
        /// Tabella nomi
        /// </summary>
        public byte[] TabellaNomine { get; set; }
        /// <summary>
        /// FCS del generalIndex
        /// </summary>
        public UInt16 FCS_GeneralIndex { get; set; }
        /// <summary>
        /// FCS della tabella dei nomi
        /// </summary>
        public UInt16 FCS_TabellaNomine { get; set; }

        public bool IsChanged { get; set; }

        public UInt32 DateVersion { get; set; }
        public UInt32 FileVersion { get; set; }

        /// <summary>
        /// Forza l'aggiornamento del file
        /// </summary>
        public bool ForceUpdate { get; set; }


        /// <summary>
        /// Creazione dell'oggetto
        /// </summary>
        public CentraleGsmLTENomine()
        {
            this.Initialize();
        }

        /// <summary>
        /// Crea una copia profonda dell'oggetto
        /// </summary>
        /// <returns></returns>
        public CentraleGsmLTENomine DeepCopy()
        {
            CentraleGsmLTENomine retValue = (CentraleGsmLTENomine)this.MemberwiseClone();
            // MemberwiseClone shares the arrays with the source, so both arrays are replaced with
            // new copies. The table holds 401 names of 64 bytes each, 25664 bytes in all.
            retValue.TabellaNomine = new byte[25664];
            Array.Copy(this.TabellaNomine, retValue.TabellaNomine, this.TabellaNomine.Length);
            retValue.GeneralIndex = new UInt16[2529];
            // BlockCopy counts bytes, not elements: 2529 entries × 2 bytes = 5058.
            Buffer.BlockCopy(this.GeneralIndex, 0, retValue.GeneralIndex, 0, 5058);

            return retValue;
        }
        /// <summary>
        /// Effettua una copia
        /// </summary>
        /// <param name="other"></param>
        public void MyCopy(CentraleGsmLTENomine other)
        {
            // Copies into the arrays other already holds, so they must be at least 25664 bytes and
            // 2529 entries long.
            other.IsChanged = this.IsChanged;
            other.FCS_GeneralIndex = this.FCS_GeneralIndex;
            other.FCS_TabellaNomine = this.FCS_TabellaNomine;
            Array.Copy(this.TabellaNomine, other.TabellaNomine, this.TabellaNomine.Length);
            Buffer.BlockCopy(this.GeneralIndex, 0, other.GeneralIndex, 0, 5058);
        }

        public byte[] Serialize()
        {
            byte[] retValue = new byte[2];
            return retValue;
        }


        public bool Deserialize(byte[] Data)
        {
            bool retValue = false;

            return retValue;
        }

        /// <summary>
        /// Ritorna la sipersize della struttura degli HeaderTable
        /// </summary>
        /// <returns></returns>
        public int GetHeaderParametersSize()
        {
            // Fixed part is 4 + 4 + 128 + 64 + 64 = 264 bytes. It grows by 8 per VocalCONST.Key
            // entry and 32 per VocalCONST.Profile entry; for example, 2 keys and 1 profile give
            // 264 + 16 + 32 = 312.
            int retValue = 0;

            retValue += 4;
            retValue += 4;
            retValue += 128;
            retValue += 64;
            retValue += 64;
            retValue += 8 * (VocalCONST.Key.Length);
            retValue += 32 * (VocalCONST.Profile.Length);

            return retValue;
        }


        /// <summary>
        /// Inizializza la tabella
        /// </summary>
        public void Initialize()
        {
            this.IsChanged = false;

            this.DateVersion = VocalCONST.VerData;
            this.FileVersion = 10300;

            // 0xFFFF marks an empty slot, the same value UpdateElement treats as "no entry".
            this.GeneralIndex = new UInt16[2529];

            for (int i = 0; i < 2529; i++)
            {
                this.GeneralIndex[i] = 0xFFFF;
            }

            //Agg. 30/05/18 func per calcolare il FCS del GeneralIndex
            FCS_GeneralIndex = GetGeneralIndexFCS();

            this.TabellaNomine = new byte[25664];

            for (int i = 0; i < this.TabellaNomine.Length; i++)
            {
                this.TabellaNomine[i] = 0;
            }
            //Agg. 30/05/18 func per calcolare il FCS della TabellaNomine
            this.FCS_TabellaNomine = Utils.GetFCS(TabellaNomine);

        }
        /// <summary>
        /// Deserializza una tabella
        /// </summary>
        /// <param name="Data"></param>
        public void DeserializeTable(byte[] Data)
        {
            // Data longer than the table is cut at 25664 bytes. Shorter data overwrites only the
            // leading bytes, leaving the rest of the table as it was. A null Data throws.
            if (Data.Length > 25664)
            {
                Array.Copy(Data, 0, TabellaNomine, 0, 25664);
            }
            else
            {
                Array.Copy(Data, 0, TabellaNomine, 0, Data.Length);
            }

            // The checksum is recomputed over the whole 25664-byte table after the copy, so it
            // matches the current contents.
            FCS_TabellaNomine = Utils.GetFCS(TabellaNomine);

            IsChanged = true;
        }
        /// <summary>
        /// Deserializza un generalindex
        /// </summary>
        /// <param name="Data"></param>
        public void DeserializeIndex(byte[] Data)
        {
            int i = 0;
            UInt16 AddIx = 0;
            UInt16 Value = 0;

            //Pulisce tutta la tabella
            for (int p = 0; p < 2529; p++)
            {
                GeneralIndex[p] = 0xFFFF;
            }

            // Data is a list of 4-byte records: a 2-byte slot number and then a 2-byte value, both
            // in host byte order. The condition ensures four bytes remain. With 10 bytes, records
            // are read at 0 and 4, and bytes 8..9 are ignored.
            while (i < Data.Length - 3)  //-3 perch lavora a coppie
            {
                AddIx = BitConverter.ToUInt16(Data, i);
                i += 2;
                Value = BitConverter.ToUInt16(Data, i);
                i += 2;

                // Slot numbers of 2529 or more are skipped. If a slot number repeats, the last
                // value wins.
                if (AddIx < GeneralIndex.Length)
                {
                    GeneralIndex[AddIx] = Value;
                }

            }

            //Agg.31/05/18 func per calcolare il FCS del GeneralIndex
            FCS_GeneralIndex = GetGeneralIndexFCS(); ;

            IsChanged = true;
        }
        /// <summary>
        /// Effettua un confronto tra i nomi
        /// </summary>
        /// <param name="idx"></param>
        /// <param name="names"></param>
        /// <returns></returns>
        public bool NominaCompare(UInt16 idx, string names)
        {
            string str = GetNomina(idx);
            // string.CompareTo is culture-sensitive, not ordinal.
            bool val = str.CompareTo(names) == 0;

            return val;
        }
        /// <summary>
        /// Aggiorna le nomine
        /// </summary>
        /// <param name="index"></param>
        /// <param name="names"></param>
        public void UpdateNomine(int index, string names)
        {
            // The name is stored as UTF-8 in a 64-byte slot at index × 64, so index 3 starts at
            // 192. Valid indexes are 0..400.
            byte[] apporto = Encoding.UTF8.GetBytes(names);
            byte[] Val = new byte[64];


            // Shorter names are followed by zero bytes. Names of 64 bytes or more are cut to 64
            // bytes with no terminator, which can split a multi-byte UTF-8 character.
            if (apporto.Length < 64)
            {
                Array.Copy(apporto, Val, apporto.Length);
                Val[apporto.Length] = 0;
            }
            else
            {
                Array.Copy(apporto, Val, 64);
            }

            Buffer.BlockCopy(Val, 0, TabellaNomine, (index) * 64, 64);

        }
        /// <summary>
        /// Aggiorna le nomine
        /// </summary>
        /// <param name="index"></param>
        /// <param name="names"></param>
        public void UpdateNomine(int index, byte[] names)
        {
            // names must supply at least 64 bytes; the whole slot is overwritten.
            Buffer.BlockCopy(names, 0, TabellaNomine, (index) * 64, 64);
        }
        /// <summary>
        /// Ottiene il nome
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public string GetNomina(int index)
        {
            byte[] appo = new byte[64];
            // All 64 bytes are decoded, so unused zero bytes come back as '\0' characters at the
            // end of the string.
            System.Buffer.BlockCopy(TabellaNomine, (index) * 64, appo, 0, 64);
            byte[] Apporto2 = System.Text.Encoding.Convert(System.Text.Encoding.UTF8, System.Text.Encoding.Unicode, appo);
            string name;
            name = System.Text.Encoding.Unicode.GetString(Apporto2);
            return name;

        }
        /// <summary>
        /// Aggiorna il general index
        /// </summary>
        /// <param name="gen_index"></param>
        /// <param name="index"></param>
        public void UpdateGenIndex(UInt16 gen_index, UInt16 index)
        {
            // A gen_index of 2529 or more throws IndexOutOfRangeException.
            GeneralIndex[gen_index] = index;
        }
        /// <summary>
        /// Aggiorna un elemento del general index
        /// </summary>
        /// <param name="gen_index"></param>
        /// <param name="index"></param>
        /// <param name="names"></param>
        public void UpdateElement(UInt16 gen_index, UInt16 index, byte[] names)
        {
            // 65535 removes the entry. If the slot held a table index, that name slot is
            // overwritten with names and the slot is then marked empty. If the slot is already
            // empty, nothing changes.
            if (index == 65535)
            {
                if (this.GeneralIndex[gen_index] != 65535)
                {
                    this.UpdateNomine(this.GeneralIndex[gen_index], names);
                    GeneralIndex[gen_index] = index;
                }
            }
            else
            {
                // The slot is set first, so the name is written at the new table index.
                this.GeneralIndex[gen_index] = index;
                this.UpdateNomine(this.GeneralIndex[gen_index], names);
            }
        }
        /// <summary>
        /// Ritorna il FCS del GeneralIndex
        /// </summary>
        /// <returns></returns>
        public UInt16 GetGeneralIndexFCS()
        {
            UInt16 retValue;
            // 5058 bytes = 2529 entries × 2. The checksum covers the index in host byte order.
            byte[] app = new byte[5058];
            Buffer.BlockCopy(GeneralIndex, 0, app, 0, app.Length);
            retValue = Utils.GetFCS(app);

            return retValue;
        }
        /// <summary>
        /// Verifica se esiste l'elemento
        /// </summary>
        /// <param name="idx"></param>
        /// <returns></returns>
        public bool IsPresent(UInt16 idx)
        {
            bool isPresent = false;

            // Linear scan; IsPresent(0xFFFF) is true whenever any slot is empty.
            for (int i = 0; i < 2529; i++)
            {
                if (this.GeneralIndex[i] == idx)
                {
                    isPresent = true;
                    break;
                }
            }
            return isPresent;
        }
        /// <summary>
        /// Ottiene un elemento del general Index
        /// </summary>
        /// <param name="idx"></param>
        /// <returns></returns>
        public UInt16 GetGeneraIndexEl(UInt16 idx)
        {
            return GeneralIndex[idx];
        }
    }
}
