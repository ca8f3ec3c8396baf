using System;
using System.Linq;

namespace LibFAPComm.Command
{
    /// <summary>
    /// This class tie the answer data with its correspondent fap command.
    /// So in the outputs rutines the program can choose the correct values to show, or the correct parameter to write.
    /// </summary>
    public class FAPCommandAnswerData
    {
        /// <summary>
        /// The command which this answer data belongs to
        /// </summary>
        public FAPCommand cmd;

        /// <summary>
        /// Tell wheter the command had timed out
        /// </summary>
        public bool timeout;

        /// <summary>
        /// The Central answear
        /// </summary>
        public FAPAnswers ans;

        /// <summary>
        /// The Central answer data
        /// </summary>
        public byte[] data;

        /// <summary>
        /// The length of the answear received from the central
        /// </summary>
        public int ansLen;

        /// <summary>
        /// Leaves every field at its default: cmd is null, ansLen is 0 and data is null.
        /// </summary>
        public FAPCommandAnswerData() { }

        /// <summary>
        /// Fails with a NullReferenceException when cmd is null, because init reads
        /// cmd.ExpectedLength.
        /// </summary>
        public FAPCommandAnswerData(FAPCommand cmd, bool timeout, FAPAnswers ans, byte[] data) { init(cmd, timeout, ans, data); }

        /// <summary>
        /// Constructor, copy an already existing AnswerData object
        /// </summary>
        public FAPCommandAnswerData(FAPCommandAnswerData ad) { init(ad.cmd, ad.timeout, ad.ans, ad.data); }

        /// <summary>
        /// Prints the answer code as two hex digits, then the data bytes separated by spaces. For
        /// example, answer 0x06 with data {0x01, 0xAB} gives "06 01 AB".
        /// </summary>
        public override string ToString()
        {
            string str = "";

            // The answer code is cast to byte, so only its low byte is printed.
            str = ((byte)ans).ToString("X2") + " ";
            // With null data only the code and a trailing space are printed. Empty data gives the
            // same result.
            if (data != null)
            {
                str += BitConverter.ToString(data).Replace('-', ' ');
            }

            return str;
        }

        /// <summary>
        /// ansLen comes from the command's ExpectedLength, not from data.Length, so it can differ
        /// from the bytes actually received. Data is stored by reference, so a copied object shares
        /// the same array.
        /// </summary>
        void init(FAPCommand cmd, bool timeout, FAPAnswers ans, byte[] data)
        {
            this.cmd = cmd;
            this.timeout = timeout;
            this.ans = ans;
            this.data = data;
            this.ansLen = cmd.ExpectedLength;
        }

    }
}
