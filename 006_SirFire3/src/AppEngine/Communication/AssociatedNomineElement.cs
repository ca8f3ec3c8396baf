/*
 * Holds two unsigned 16-bit indices and a byte array, all zeroed by the constructor.
 */
using System;
using System.Linq;

namespace SirFire3.AppEngine.Communication
{
    public class AssociatedNomineElement
    {
        public UInt16 genindex { get; set; }
        public UInt16 index { get; set; }
        public byte[] Nomina { get; set; }

        public AssociatedNomineElement()
        {
            genindex = 0;
            index = 0;
            // Nomina starts as a fresh 64-byte buffer filled with zeros.
            Nomina = Enumerable.Repeat((byte)0, 64).ToArray();
        }
    }
}
