/*
 * Holds whether this panel is a master, plus a table of 32 Master entries, each built with
 * argument 0, so no slot is null.
 */
namespace AlvoTix.AppEngine.DataTypes
{
    public class Centrale_MasterSlave
    {
        public const int Master_Number = 32;

        public Master[] Masters { get; set; }
        public bool IsMaster { get; set; }

        public Centrale_MasterSlave()
        {
            IsMaster = false;
            Masters = new Master[Master_Number];

            for (int i = 0; i < Master_Number; i++)
            {
                Masters[i] = new Master(0);
            }
        }
    }
}
