/*
 * Base for enum wrappers that pair each value of T with display text held in one static
 * dictionary. The first instance constructed fills that dictionary through the subclass's
 * FillDictonary. Later instances and the static lookups all read the same table, and each instance
 * carries only its own Value. Lookups that miss return default(T) or "N/A" instead of throwing.
 */
using System.Collections.Generic;
using System.Linq;


namespace SirFire3
{
    public abstract class EnumLocalized<T>
    {
        public T Value;
        /// <summary>
        /// Static fields of a generic class exist once per T, so every subclass built on the same T
        /// shares this table, and whichever subclass is constructed first fills it; it stays null
        /// until then.
        /// </summary>
        protected static Dictionary<T, string> MyDictionary = null;

        public abstract void FillDictonary();


        //###################################################
        public EnumLocalized()
        {
            if (MyDictionary == null)
            {
                MyDictionary = new Dictionary<T, string>();

                // FillDictonary is abstract and runs here, before the subclass constructor body,
                // so it cannot rely on state that constructor sets.
                ApplyLanguage();
            }
        }

        //###################################################
        public EnumLocalized(T val)
        {
            if (MyDictionary == null)
            {
                MyDictionary = new Dictionary<T, string>();
                ApplyLanguage();
            }
            Value = val;
        }

        //###################################################
        private void ApplyLanguage()
        {
            MyDictionary.Clear();
            FillDictonary();
        }

        //###################################################
        public static List<string> GetDescriptionsList()
        {
            // Before any instance exists the dictionary is null, so these lists come back empty
            // rather than throwing.
            return MyDictionary == null ? new List<string>() : MyDictionary.Values.ToList<string>();
        }

        //###################################################
        public static List<T> GetValuesList()
        {
            return MyDictionary == null ? new List<T>() : MyDictionary.Keys.ToList<T>();
        }

        //###################################################
        public static T ValueFromDescription(string Description)
        {
            T Idx = default(T);

            try
            {
                // Returns the first key, in enumeration order, whose text equals Description
                // exactly; with no match, or a dictionary still null whose access throws inside
                // the try, the result stays default(T).
                foreach (T val in MyDictionary.Keys)
                {
                    if (MyDictionary[val] == Description)
                    {
                        Idx = val;
                        break;
                    }
                }
            }
            catch
            {
                Idx = default(T);
            }
            return Idx;
        }

        //###################################################
        public static string DescriptionFromValue(T Value)
        {
            string Description;
            try
            {
                // A key not in the table, or a dictionary still null, ends in the catch and yields
                // "N/A"; GetDescription below follows the same rule.
                Description = MyDictionary[Value];
            }
            catch
            {
                Description = "N/A";
            }
            return Description;
        }

        //###################################################
        public T GetValue()
        {
            return Value;
        }

        //###################################################
        public string GetDescription()
        {
            string Description;
            try
            {
                Description = MyDictionary[Value];
            }
            catch
            {
                Description = "N/A";
            }
            return Description;
        }

        public override string ToString() => GetDescription();
    }
    

    //#########################################################
    //#########################################################


}
