using System;
using System.Text;

namespace LibFAPComm.Command
{
    /// <summary>
    /// ELDALOR Command frame. This is the kind of frame to be sent to the T56M
    /// </summary>
    public partial class FAPCommand:IFAPCommand
    {
        /// <summary>
        /// Maximum length of the data frame
        /// </summary>
        public static readonly byte CommandParam_MaxLength = 58;

        #region Public Enum
        /// <summary>
        /// Indicates if the command is a read or write command
        /// </summary>
        public enum ReadWrite : byte
        {
            /// <summary>
            /// Read command
            /// </summary>
            Read = 0,

            /// <summary>
            /// Write command
            /// </summary>
            Write = 1

        };
        #endregion

        #region Public Properties

        /// <summary>
        /// Command ID
        /// </summary>
        public byte ID { get; protected set; }

        /// <summary>
        /// Command Description
        /// </summary>
        public string Description { get; protected set; }

        /// <summary>
        /// Command R/W type
        /// </summary>
        public FAPCommand.ReadWrite RW { get; protected set; }

        /// <summary>
        /// Is command a protected command (only for CFG)
        /// </summary>
        public bool IsProtected { get; protected set; }

        /// <summary>
        /// Is the command to be sent with an unknown length? Normally the T56M
        /// knows the length of each command, but there are some commands where
        /// the length is unknown. This is the case for WRANDEBUG, for example
        /// </summary>
        public bool HasDynamicLength { get; protected set; }

        /// <summary>
        /// The data to be sent (parameters of the command)
        /// </summary>
        public byte[] Params { get; protected set; }

        /// <summary>
        /// Defaults to -1 in every constructor shown; a value of -1 means no fixed answer length is
        /// expected.
        /// </summary>
        public int ExpectedLength { get; protected set; }

        /// <summary>
        /// This is in case we want to send commands with parameters in their
        /// binary form
        /// </summary>
        /// <param name="p"></param>
        /// <param name="pos"></param>
        public virtual bool SetParams(byte[] p, byte pos)
        {
            // Returns false when the data is rejected, and the existing Params stay as they were.
            bool res = false;

            // Without any params yet, the array is sized to fit p exactly, so only a copy at pos 0
            // can pass the fixed-length check below.
            if (this.Params == null)
            {
                this.Params = new byte[p.Length];

            }

            // p must be shorter than CommandParam_MaxLength, so 57 bytes is the most accepted. pos
            // may equal Params.Length, which appends at the end.
            if ((p.Length < CommandParam_MaxLength) && (pos <= Params.Length))
            {
                if (this.HasDynamicLength == false)
                {
                    // A fixed-length command only accepts data that ends exactly at the end of
                    // Params. For example, with 10 params, 4 bytes are accepted only at pos 6.
                    if (p.Length + pos == this.Params.Length)
                    {
                        Array.Copy(p, 0, this.Params, pos, p.Length);
                        res = true;
                    }
                }
                else
                {
                    // At pos 0, a dynamic-length command replaces all of its params with p.
                    if (pos == 0)
                    {
                        // Reset params since this is a replacement
                        if (this.Params != null)
                        {
                            this.Params = null;
                        }
                        this.Params = new byte[p.Length];
                        // Params keeps a reference to the caller's array, so later changes by the
                        // caller show up in the command.
                        this.Params = p;
                    }
                    else
                    {
                        // Copy the data we already have to a temporary array
                        byte[] pp = new byte[pos];
                        // Keeps the first pos bytes and drops anything after them. With 8 params,
                        // pos 5 and 4 new bytes give 9 params.
                        Array.Copy(Params, pp, pos);

                        // Create a longer array where to copy the saved array
                        // plus the data to be added into the source array
                        if (this.Params != null)
                        {
                            this.Params = null;
                        }
                        this.Params = new byte[pp.Length + p.Length];
                        Array.Copy(pp, this.Params, pp.Length);
                        Array.Copy(p, 0, this.Params, pos, p.Length);
                    }

                    res = true;
                }
            }
            else
            {
                // Do nothing
            }

            return res;
        }

        /// <summary>
        /// This is in case we want to send commands with parameters in ASCII
        /// </summary>
        /// <param name="Params"></param>
        public virtual bool SetParams(string p, byte pos)
        {
            bool res = false;

            if (p != null)
            {
                byte[] b;

                // Ensure the string is NULL terminated
                if (p.Length > 0)
                {
                    // Appends a NUL only when the string does not already end with one, so the
                    // terminator is never doubled.
                    if (p[p.Length - 1] != 0)
                    {
                        b = Encoding.ASCII.GetBytes(p + "\0");
                    }
                    else
                    {
                        b = Encoding.ASCII.GetBytes(p);
                    }
                }
                else
                {
                    // An empty string is sent as a single NUL byte.
                    b = new byte[1];
                }

                res = this.SetParams(b, pos);
            }

            return res;
        }

        /// <summary>
        /// Writes b into Params at pos. If there are no params yet, the array is created with pos
        /// leading zero bytes.
        /// </summary>
        public virtual bool SetBytes(byte[] b, byte pos)
        {
            bool res = false;

            if (b != null)
            {
                if (this.Params == null)
                {
                    this.Params = new byte[b.Length+pos];
                    Array.Copy(b, 0, this.Params, pos, b.Length);
                    res = true;
                }
                else
                {
                    if (b.Length + pos <= this.Params.Length)
                    {
                        Array.Copy(b, 0, this.Params, pos, b.Length);
                        res = true;
                    }
                    else
                    {
                        // Only dynamic-length commands may grow. A fixed-length command rejects
                        // data that would run past its end.
                        if (HasDynamicLength)
                        {
                            byte[] tmp = new byte[Params.Length];
                            Array.Copy(Params, tmp, Params.Length);
                            if ((b.Length + pos) > Params.Length)
                            {
                                // The new size is b.Length + pos. For example, 10 params, 4 bytes
                                // at pos 8 give 12.
                                Array.Resize(ref tmp, b.Length + pos);
                            }
                            Array.Copy(b, 0, tmp, pos, b.Length);
                            Params = new byte[tmp.Length];
                            Array.Copy(tmp, Params, tmp.Length);
                            res = true;
                        }
                        else
                        {
                            res = false;
                        }
                    }
                }
            }
            else
            {
                // do nothing
            }

            return res;
        }

        public virtual bool SetByte(int b, byte pos)
        {
            bool res = false;

            // Values outside 0..255 are rejected, so Convert.ToByte never throws here.
            if (b >= byte.MinValue && b <= byte.MaxValue)
            {
                byte val = Convert.ToByte(b);
                res = this.SetByte(val, pos);
            }

            return res;
        }

        public virtual bool SetByte(byte b, byte pos)
        {
            bool res = false;

            // Dynamic-length commands grow to pos + 1 so the write below fits. Fixed-length ones
            // need Params set beforehand.
            if (this.HasDynamicLength)
            {
                if (Params == null)
                {
                    Params = new byte[pos + 1];
                }

                if (pos >= Params.Length)
                {
                    // Resize memory for params

                    byte[] tmp = new byte[pos + 1];
                    Array.Copy(Params, tmp, Params.Length);
                    tmp[pos] = b;
                    Params = new byte[tmp.Length];
                    Array.Copy(tmp, Params, tmp.Length);
                }

            }


            // For a fixed-length command with no params, this check throws a
            // NullReferenceException.
            if (pos < this.Params.Length)
            {
                this.Params[pos] = b;
                res = true;
            }
            else
            {
                // Do nothing
            }

            return res;
        }

        /// <summary>
        /// true is stored as 1 and false as 0.
        /// </summary>
        public virtual bool SetByte(bool b, byte pos)
        {
            return this.SetByte(Convert.ToByte(b), pos);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// The payload is rebuilt from ID and Params on each get, so the value it returns is a
        /// fresh copy.
        /// </summary>
        public byte[] Payload {
            get
            {
                return this._FramePayload();
            }
            protected set
            {
                Payload = value;
            }
        }
        private byte[] _FramePayload()
        {
            byte[] Payload;

            if (Params != null)
            {
                // The frame layout is [ID][params...]. For example, ID 0x21 with params {1,2}
                // gives {0x21,1,2}.
                Payload = new byte[Params.Length + 1];

                for (int ii = 1; ii < Payload.Length; ii++)
                {
                    Payload[ii] = Params[ii - 1];
                }
            }
            else
            {
                Payload = new byte[1];
            }

            Payload[0] = this.ID;

            return Payload;
        }
        #endregion

        #region IFAPCommand Members

        public byte GetID()
        {
            return ID;
        }

        public byte[] GetPayload()
        {
            return _FramePayload();
        }

        public byte[] GetParams()
        {
            // Returns only Params, without the leading ID byte.
            return this.Params;
        }

        public void SetPayload(byte[] Payload)
        {
            // Payload[0] becomes the ID. The remaining bytes become the new Params.
            ID = Payload[0];
            this.Params = new byte[Payload.Length - 1];
            for (int ii = 1; ii < Payload.Length; ii++)
            {
                this.Params[ii - 1] = Payload[ii];
            }
        }

        public bool SetParams(string Params)
        {
            return this.SetParams(Params, 0);
        }

        /// <summary>
        /// Stores the caller's array itself, with no length check.
        /// </summary>
        public void SetParams(byte[] Params)
        {
            this.Params = Params;
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public FAPCommand()
        {
            // 0xFF is the ID used when none is given. Description is the runtime type name.
            ID = 0xFF;
            Description = this.GetType().Name;
            IsProtected = false;
            HasDynamicLength = false;
            ExpectedLength = -1;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="id"></param>
        public FAPCommand(byte id)
        {
            ID = id;
            Description = "Custom";
            IsProtected = false;
            HasDynamicLength = false;
            ExpectedLength = -1;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="id"></param>
        /// <param name="Params"></param>
        public FAPCommand(byte id, byte[] Params)
        {
            ID = id;
            this.Params = new byte[Params.Length];
            Description = "Custom";
            IsProtected = false;
            HasDynamicLength = false;

            Array.Copy(Params, this.Params, this.Params.Length);

            ExpectedLength = -1;
        }

        /// <summary>
        /// Constructor by raw payload
        /// </summary>
        /// <param name="Payload"></param>
        public FAPCommand(byte[] Payload)
        {
            ID = Payload[0];
            // The first byte is the ID and the rest are the params, so a payload must hold at
            // least one byte.
            Params = new byte[Payload.Length - 1];
            Description = "Custom";
            IsProtected = false;
            HasDynamicLength = false;

            Array.Copy(Payload, 1, Params, 0, Params.Length);
            ExpectedLength = -1;
        }
        #endregion

        public override string ToString()
        {
            string s = "";
            if (Payload != null)
            {
                // The output is hex bytes separated by spaces, e.g. "21 01 02".
                s = BitConverter.ToString(Payload).Replace('-', ' ');
            }
            else
            {
                s = "null";
            }// else

            return s;
        }// ToString
    }// FAPCommand
}
