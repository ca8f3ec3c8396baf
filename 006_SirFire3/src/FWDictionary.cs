/*
 * Sorted table of firmware codes, each mapped to a label and a revision byte and kept in ascending
 * code order. Add either inserts a code or overwrites it, and Set only updates codes already
 * present. Reads fall back to the NonDefinito entry or value when a code or label is missing.
 */
using System.Collections.Generic;
using System;
using System.Runtime.Remoting.Messaging;

namespace SirFire3
{
    public class FWDictionary: SortedDictionary<FirmwareVersion.CodiceFW_e, System.ValueTuple<string, byte >>
    {
        // lista di codici validi per ogni revisione
       
        
        public void Add(FirmwareVersion.CodiceFW_e Key, string label , byte rev)
        {
            if (!this.ContainsKey(Key))
            {
                // The tuple argument selects the base Add; checking ContainsKey first makes a
                // duplicate code overwrite instead of throwing.
                this.Add(Key, (label, rev));
            }
            else
            {
                this.Set(Key, label, rev);
            }
        }

        public Boolean Set(FirmwareVersion.CodiceFW_e Key, string label, byte rev)
        {
            bool r = false;
            if (this.ContainsKey(Key))
            {
            this[Key]= (label , rev);
            r = true;
            }
            return r;
        }
        public Boolean Contains(FirmwareVersion.CodiceFW_e Key)
        {
            return ContainsKey(Key);
        }
        public string GetDescription(FirmwareVersion.CodiceFW_e Key)
        {
            // An unknown code falls back to key 0, which is NonDefinito, and GetRevision does the
            // same; if that entry is absent too, the indexer throws KeyNotFoundException.
            if (this.ContainsKey(Key)) return this[Key].Item1;
            else return this[0].Item1;
        }

        public List<string> GetDescriptionList()
        {
            List<string> descr =  new List<string>();
            foreach (FirmwareVersion.CodiceFW_e valore in this.Keys)
                descr.Add(this[valore].Item1);
            return descr;
        }

        public Byte GetRevision( FirmwareVersion.CodiceFW_e Key)
        {
            if (this.ContainsKey(Key)) return this[Key].Item2;
            else return this[FirmwareVersion.CodiceFW_e.NonDefinito].Item2;
        }

        public FirmwareVersion.CodiceFW_e GetValueFromDescription(string description)
        {
            FirmwareVersion.CodiceFW_e value = FirmwareVersion.CodiceFW_e.NonDefinito;
            // Exact, case-sensitive match in ascending code order; with no match the result stays
            // NonDefinito, and a null description throws.
            foreach (FirmwareVersion.CodiceFW_e valore in this.Keys)
                if (description.Equals(this[valore].Item1))
                {
                    value = valore;
                    break;
                }
            return value;
        }


    }
}
