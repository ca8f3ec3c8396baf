/*
 * Checks and stores a password as a keyed hex string in Settings.Password, which is the only state
 * the methods share. Authenticate and ChangePassword encode text the same way: each ASCII byte is
 * XORed with the byte of Key at the same position, cycling through Key, and the result is written
 * as uppercase hex with no separators. ChangePassword saves that string, and a later Authenticate
 * call with the same text rebuilds it and matches. ResetPassword writes DefaultPassword back,
 * after which IsNew reports true.
 */
using SirFire3.Conf;
using System;
using System.Text;

namespace SirFire3.AppEngine.Auth
{
    public class Authenticator
    {
        /// <summary>
        /// Eight bytes long, so the byte at index 8 of the password uses Key[0] again.
        /// </summary>
        private readonly byte[] Key = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
        private const string DefaultPassword = "";
        public Authenticator()
        {
        }

        /// <summary>
        /// True when the stored value equals either the empty literal or DefaultPassword.
        /// </summary>
        public bool IsNew()
        {
            bool A_ReturnValue = false;

            if (Settings.Password == "")
                A_ReturnValue = true;

            if (Settings.Password == DefaultPassword)
                A_ReturnValue = true;

            return A_ReturnValue;
        }

        public bool Authenticate(string password)
        {
            bool A_ReturnValue = false;
            byte[] MyPass = Encoding.ASCII.GetBytes(password);
            byte[] NewPass = new byte[MyPass.Length];

            // i % Key.Length wraps the key, so passwords longer than Key reuse it from the start.
            for (byte i = 0; i < MyPass.Length; i++)
            {
                NewPass[i] = (byte)(MyPass[i] ^ Key[i % Key.Length]);
            }

            // BitConverter.ToString gives uppercase pairs joined by dashes, for example bytes 0x4A
            // and 0x0F become "4A-0F", and removing the dashes leaves "4A0F".
            string MyString = BitConverter.ToString(NewPass);
            MyString = MyString.Replace("-", "");

            // The comparison is ordinal and case-sensitive, so it matches only strings built by
            // this same encoding.
            if (MyString == Settings.Password)
            {
                A_ReturnValue = true;
            }
            else
            {
                A_ReturnValue = false;
            }

            return A_ReturnValue;
        }
        
        public void ChangePassword(string NewPassword)
        {
            byte[] MyPass = Encoding.ASCII.GetBytes(NewPassword);
            byte[] NewPass = new byte[MyPass.Length];
            // Must encode exactly as Authenticate does, or stored passwords would stop matching.
            for (byte i = 0; i < MyPass.Length; i++)
            {
                NewPass[i] = (byte)(MyPass[i] ^ Key[i % Key.Length]);
            }
            string MyString = BitConverter.ToString(NewPass);
            MyString = MyString.Replace("-", "");
            Settings.Password = MyString;
        }


        /// <summary>
        /// Static, so it can be called without an instance; it changes only Settings.Password.
        /// </summary>
        public static void ResetPassword()
        {
            Settings.Password = DefaultPassword;
        }
    }


}
