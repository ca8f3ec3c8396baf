/*
 * Describes a panel's brand, model and line count, fixed at construction because their setters are
 * private. Each of the three enums uses byte values and includes an ERROR member.
 */
namespace SirFire3.AppEngine.DataTypes
{
    public class Centrale
    {
        public enum Brand_e : byte
        {
            BELBEDEX = 0,
            MIBEZA = 1,
            ERROR = 2
        }

        public enum Model_e : byte
        {
            /// <summary>
            /// ERROR = 8 sits among the models, with 9 to 11 after it, so ERROR is not the highest
            /// value and any new member needs its own explicit number.
            /// </summary>
            _1043_550 = 0,
            _1043_560 = 1,
            _1043_570 = 2,
            FAP541 = 3,
            FAP544 = 4,
            FAP548 = 5,
            FAP5416 = 6,
            CDS = 7,
            ERROR = 8,
            _1043_550A = 9,
            _1043_560A = 10,
            _1043_570A = 11
        }

        public enum Version_e : byte
        {
            // ordine usato dai confronti (byte)FirmwareVersion_ >= 3: da VER21 in poi
            PRE14 = 0,
            VER15 = 1,
            POST20 = 2,
            VER21 = 3,
            VER22 = 4,
            VER23 = 5,
            VER24 = 6,
            VER25 = 7,
            ERROR = 8
        }

        public Brand_e Brand { get; private set; }
        public Model_e Model { get; private set; }
        public int Linee { get; private set; }

        /// <summary>
        /// The values are stored as given, with no range check; Linee accepts any int.
        /// </summary>
        public Centrale(Brand_e b, Model_e m, int l)
        {
            Brand = b;
            Model = m;
            Linee = l;
        }
    }
}
