/*
 * Sorted map from an integer key to a pair of timed-activation values, with helpers to add, update
 * and list keys. Add either inserts or overwrites, Set only updates existing keys, and keys always
 * come out in ascending order.
 */
using SirFire3.AppEngine.DataTypes;
using System;
using System.Collections.Generic;

namespace SirFire3
{
    //#################################################################
    // Dizionario di uso attivazioni temporizzate
    public class MyDictionary : SortedDictionary<int, (Punto_03ModuloUscita.AttivazionteTemporizzata_e, Punto_03ModuloUscita.AttivazionteTemporizzata_e)>
    {
      
            
        /// <summary>
        /// Scans every key for the smallest; an empty map gives int.MaxValue. Because the map is
        /// sorted, a non-empty result equals the first key.
        /// </summary>
        public int Min
        {
             get
            {
                int valmin = int.MaxValue;
                foreach (int i in this.Keys)
                {
                    if (i < valmin)
                    {
                        valmin = i;
                    }
                }
                return valmin ;
            }
        }

        /// <summary>
        /// Exposes the live key collection, so it reflects later changes; GetZones instead returns
        /// a separate list.
        /// </summary>
        public IEnumerable<int> IDX {  get => this.Keys; }

        

        public void Add(int Key)
        {
            if (!this.ContainsKey(Key))
            {
                {
                    // A new key starts with both values at the enum's zero value; an existing key
                    // is left untouched.
                    this.Add(Key, (0, 0));
                }
            }
        }

            public void Add(int Key, Punto_03ModuloUscita.AttivazionteTemporizzata_e V1, Punto_03ModuloUscita.AttivazionteTemporizzata_e V2)
        {
            if (!this.ContainsKey(Key))
            {
                this.Add(Key, (V1, V2));
            }
            else
            {
                // An existing key is overwritten here, so this overload never throws on
                // duplicates, unlike the base Add.
                this.Set(Key , V1, V2);
            }
        }

        //#################################################################
        public Boolean Set(int Key, Punto_03ModuloUscita.AttivazionteTemporizzata_e V1, Punto_03ModuloUscita.AttivazionteTemporizzata_e V2)
        {
            bool r = false;
            if (this.ContainsKey( Key))
            {
                this[Key] = ( V1, V2);
                r = true;
            }
            return r;
        }



        //#################################################################
        public Boolean Contains(int Key)
        {
            bool rtn = false;
            // Linear scan that gives the same answer as ContainsKey.
            foreach (int v in this.Keys)
            {
                if (v == Key)
                {
                    rtn = true;
                    break;
                }
            }
            return rtn;
        }

        //#################################################################
        public List<int> GetZones()
        {
            List<int> indici = new List<int>();
            foreach (int val in this.Keys)
            {
                indici.Add(val);
            }
            return indici;
        }
    }
}
