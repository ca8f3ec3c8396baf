// Stand-in for HidSharp's HidStream: the USB HID fire panel can't be had here, so behind SetFeature and
// GetFeature sits a stand-in panel that answers each command frame from its own memory. Compiled into
// LibFAPComm only where the OS is not Windows.
using System;
using System.Collections.Generic;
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
        /// 0xB1 pages written and not read back yet, in the order written.
        /// </summary>
        private readonly Queue<byte[]> pages = new Queue<byte[]>();

        private byte[] answer = new byte[65];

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
        /// status write 0x80 is read back by 0x81. The panel loops the modem back: the pages the PC
        /// writes (0x84: page number, bytes; highest page first) are the pages it then reads (0x83:
        /// pages still to come, bytes), in the same order.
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
                    pages.Enqueue(p.Skip(2).ToArray());
                    return new byte[] { 0x84, 0x01 };
                default:
                    return null;
            }
        }
    }
}
