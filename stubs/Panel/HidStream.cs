// Stand-in for HidSharp's HidStream: the USB HID fire panel can't be had here, so behind SetFeature and
// GetFeature sits a stand-in panel that answers each command frame from its own memory. Compiled into
// LibFAPComm only where the OS is not Windows.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LibFAPComm.Command;

namespace LibFAPComm.Physical
{
    /// <summary>
    /// SetFeature takes a command frame and prepares the answer; GetFeature returns that answer, as
    /// the panel's feature report, until the next command. A write command stores its parameters, a
    /// read command returns what the matching write stored, or a zeroed block of the length its
    /// class expects. Commands are known from the command classes of this library.
    /// </summary>
    internal class HidStream
    {
        /// <summary>
        /// One instance of every command class of this library, by type name.
        /// </summary>
        private static readonly Dictionary<string, FAPCommand> Commands = typeof(FAPCommand).Assembly.GetTypes()
            .Where(t => t.IsSubclassOf(typeof(FAPCommand)) && !t.IsAbstract)
            .ToDictionary(t => t.Name, t => (FAPCommand)Activator.CreateInstance(t));

        private static readonly Dictionary<byte, FAPCommand> CommandsByID = Commands.Values.ToDictionary(c => c.ID);

        private readonly object sync = new object();

        /// <summary>
        /// Parameters of the write commands, by write ID and sub-address; and the panel's own areas,
        /// by read ID and request.
        /// </summary>
        private readonly Dictionary<string, byte[]> memory = new Dictionary<string, byte[]>();

        /// <summary>
        /// 0xB1 pages of the message being written, and the pages of the answer not read yet.
        /// </summary>
        private readonly List<byte[]> written = new List<byte[]>();

        private readonly Queue<byte[]> pages = new Queue<byte[]>();

        private byte[] answer = new byte[65];

        /// <summary>
        /// The panel's own areas (its identity: 4C code, 4D lines, 4E firmware; its chronological log; the
        /// IP communicator's messages, "B1:" and the code)
        /// come from the text file named by STANDIN_PANEL, if any: a line per area, its key (read ID, ':',
        /// request bytes) and its bytes, in hex ("4E: 00 00 19", "38:01-00-00 09 05 0F ...").
        /// </summary>
        public HidStream()
        {
            string file = Environment.GetEnvironmentVariable("STANDIN_PANEL");
            if (string.IsNullOrEmpty(file))
            {
                return;
            }
            foreach (string[] area in File.ReadAllLines(file).Select(l => l.Split((char[])null, StringSplitOptions.RemoveEmptyEntries)).Where(a => a.Length > 0))
            {
                memory[area[0]] = area.Skip(1).Select(b => Convert.ToByte(b, 16)).ToArray();
            }
        }

        /// <summary>
        /// buffer: [0] report ID, [1] length L, [2] address, [3] counter, [4] command ID, [5..L-1]
        /// parameters, [L] XOR. The answer echoes address, counter and command ID.
        /// </summary>
        public void SetFeature(byte[] buffer)
        {
            byte[] p = new byte[buffer[1] - 5];
            Array.Copy(buffer, 5, p, 0, p.Length);

            lock (sync)
            {
                byte[] data = Execute(buffer[4], p);

                answer = new byte[65];
                answer[2] = buffer[2];
                answer[3] = buffer[3];
                answer[4] = (byte)(data != null ? FAPAnswers.PC_COM_OK : FAPAnswers.PC_COM_CMD_UNKNOWN);
                answer[5] = buffer[4];
                if (data != null)
                {
                    Array.Copy(data, 0, answer, 6, data.Length);
                }
                answer[1] = (byte)(6 + (data != null ? data.Length : 0));
                for (int i = 1; i < answer[1]; i++)
                {
                    answer[answer[1]] ^= answer[i];
                }
            }
        }

        public void GetFeature(byte[] buffer)
        {
            lock (sync)
            {
                Array.Copy(answer, buffer, answer.Length);
            }
        }

        /// <summary>
        /// Answer data of a command, or null for a command the panel does not know.
        /// </summary>
        private byte[] Execute(byte id, byte[] p)
        {
            FAPCommand cmd;
            byte[] data = null;

            if (id == 0xB1)
            {
                return IPCommunicator(p);
            }
            if (!CommandsByID.TryGetValue(id, out cmd))
            {
                return null;
            }

            string name = cmd.GetType().Name;
            if (name.EndsWith("_Read"))
            {
                FAPCommand write = Pair(name, id + 1, "_Read", "_Write");
                if (write != null && memory.TryGetValue(Key(write.ID, p, AddressLength(cmd, write, out int skip)), out data))
                {
                    data = data.Skip(skip).ToArray();
                }
                else if (write == null)
                {
                    // No command writes what this read returns (the panel's identity, its chronological
                    // log): the panel's own area, held under the read's ID and request, empty unless
                    // filled from outside the protocol.
                    memory.TryGetValue(Key(id, p, p.Length), out data);
                }
            }
            else if (name.EndsWith("_Write"))
            {
                FAPCommand read = Pair(name, id - 1, "_Write", "_Read");
                memory[Key(id, p, read != null ? AddressLength(read, cmd, out _) : 0)] = p;
            }

            // A write answers with a zeroed block too, of the length its class expects (mostly 0).
            // With no expected length (-1), the block is one byte: an empty NUL-terminated string.
            if (data == null)
            {
                data = new byte[Math.Max(cmd.ExpectedLength, 1)];
            }
            if (cmd.ExpectedLength >= 0)
            {
                Array.Resize(ref data, cmd.ExpectedLength);
            }
            return data;
        }

        /// <summary>
        /// The other command of a pair: _XX_Name_Read goes with _YY_Name_Write, YY = XX + 1.
        /// </summary>
        private static FAPCommand Pair(string name, int id, string suffix, string otherSuffix)
        {
            FAPCommand other;
            Commands.TryGetValue("_" + id.ToString("X2") + name.Substring(3, name.Length - 3 - suffix.Length) + otherSuffix, out other);
            return other;
        }

        /// <summary>
        /// The sub-address (line, point, zone, slot...) is the first parameter bytes of the write, as
        /// many as the read request carries, and the read answers with the rest (skip). Where the
        /// write is exactly as long as the read's answer (0x25/0x26, 0x43/0x44), the block carries
        /// its own address and is answered whole; the read request's last byte is then the block
        /// size, not address.
        /// </summary>
        private static int AddressLength(FAPCommand read, FAPCommand write, out int skip)
        {
            int r = read.Params != null ? read.Params.Length : 0;
            bool whole = r > 0 && !write.HasDynamicLength && write.Params != null && write.Params.Length == read.ExpectedLength;
            skip = whole ? 0 : r;
            return whole ? r - 1 : r;
        }

        private static string Key(byte writeID, byte[] p, int addressLength)
        {
            return writeID.ToString("X2") + ":" + BitConverter.ToString(p.Take(addressLength).ToArray());
        }

        /// <summary>
        /// 0xB1, parameters [source, sub-command, ...]; every answer starts with the sub-command. The
        /// status write 0x80 is read back by 0x81. The IP communicator keeps each message the PC writes
        /// (0x84: page number, bytes; highest page first) under its code and answers a message of code c
        /// with the one kept under c + 1, or with c + 1 alone: a data request (0x01) gets the data last
        /// sent (0x02), a data indication gets its response (0x03). The PC reads the answer's pages with
        /// 0x83 (pages still to come, bytes).
        /// </summary>
        private byte[] IPCommunicator(byte[] p)
        {
            switch (p[1])
            {
                case 0x80:
                    // Status write: [2] which communicator, [3] state, [4] exclusion bits.
                    memory["B1:80-" + p[2]] = p.Skip(3).Take(2).ToArray();
                    return new byte[] { 0x80 };
                case 0x81:
                    // Status as last written (never written: not present, nothing excluded); byte 3
                    // echoes which one.
                    byte[] status;
                    memory.TryGetValue("B1:80-" + p[2], out status);
                    return new byte[] { 0x81 }.Concat(status ?? new byte[2]).Concat(new byte[] { p[2] }).ToArray();
                case 0x82:
                    // Poll: the PC->modem buffer is never busy; bit 0 of byte 2 = pages to read.
                    return new byte[] { 0x82, 0x00, (byte)(pages.Count > 0 ? 1 : 0) };
                case 0x83:
                    return new byte[] { 0x83 }.Concat(pages.Count > 0 ? pages.Dequeue() : new byte[1]).ToArray();
                case 0x84:
                    written.Add(p.Skip(2).ToArray());
                    if (p[2] == 0)
                    {
                        // Page 0 ends a message (pages come highest first, each led by its number).
                        byte[] message = written.AsEnumerable().Reverse().SelectMany(page => page.Skip(1)).ToArray();
                        written.Clear();
                        byte code = message[0];
                        memory["B1:" + code.ToString("X2")] = message;
                        byte[] reply;
                        if (!memory.TryGetValue("B1:" + (code + 1).ToString("X2"), out reply))
                        {
                            reply = new byte[] { (byte)(code + 1) };
                        }
                        pages.Clear();
                        for (int i = (reply.Length - 1) / 55; i >= 0; i--)
                        {
                            pages.Enqueue(new[] { (byte)i }.Concat(reply.Skip(i * 55).Take(55)).ToArray());
                        }
                    }
                    return new byte[] { 0x84, 0x01 };
                default:
                    return null;
            }
        }
    }
}
