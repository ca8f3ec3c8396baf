/*
 * Tests the command layer in two ways. The first uses FAPHidComm through one FAPCommunication,
 * which PanelFixture connects once for all tests of the Panel collection. The second uses
 * ScriptedDevice, which answers each written frame on a thread-pool thread with the next code of a
 * script. The panel tests write values and read them back, read data never written, send an
 * unknown command, and pass data to and from the IP communicator. The scripted tests check how the
 * data link and FAPCommandComm handle a busy answer, an error code, and busy answers that never
 * end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using LibFAPComm;
using LibFAPComm.Command;
using LibFAPComm.DataLink;
using LibFAPComm.Physical;
using Xunit;

namespace Tests
{
    /// <summary>The whole stack over FAPHidComm (a singleton) and the stand-in panel, connected once.</summary>
    public sealed class PanelFixture : IDisposable
    {
        public readonly FAPCommunication Com = new FAPCommunication(FAPHidComm.GetInstance());
        public readonly bool Connected;

        public PanelFixture()
        {
            // The result is kept, not asserted, so a failed connection fails the test that checks
            // connected rather than the fixture.
            Connected = Com.Connect();
        }

        public void Dispose()
        {
            // xUnit disposes the collection fixture after the last test of the Panel collection.
            Com.Dispose();
        }
    }

    [CollectionDefinition("Panel")]
    public class PanelCollection : ICollectionFixture<PanelFixture> { }

    [Collection("Panel")]
    public class LibFAPCommPanelTests
    {
        readonly FAPCommunication com;
        readonly bool connected;

        public LibFAPCommPanelTests(PanelFixture panel)
        {
            com = panel.Com;
            connected = panel.Connected;
        }

        [Fact]
        public void WrittenValuesAreReadBackUnderTheirSubAddress()
        {
            Assert.True(connected);
            FAPCommandAnswerData ans;

            var nameW = new _09_DeviceName_Write();
            nameW.SetByte(2, 0);                         // line
            nameW.SetByte(5, 1);                         // point
            // The name is written from byte 2, after the line and point bytes; the read returns it
            // with a NUL terminator.
            nameW.SetParams("Corridoio 1", 2);
            Assert.True(com.SendCommandGetAnswer(nameW, out ans));
            Assert.Equal(FAPAnswers.PC_COM_OK, ans.ans);

            var nameR = new _08_DeviceName_Read();
            nameR.SetByte(2, 0);
            nameR.SetByte(5, 1);
            Assert.True(com.SendCommandGetAnswer(nameR, out ans));
            Assert.Equal("Corridoio 1\0", Encoding.ASCII.GetString(ans.data));

            var pwdW = new _59_Password_Write();
            pwdW.SetByte(3, 0);                          // slot
            pwdW.SetParams(Encoding.ASCII.GetBytes("12345\0"), 1);
            Assert.True(com.SendCommandGetAnswer(pwdW, out ans));
            var pwdR = new _58_Password_Read();
            pwdR.SetByte(3, 0);
            Assert.True(com.SendCommandGetAnswer(pwdR, out ans));
            Assert.Equal(Encoding.ASCII.GetBytes("12345\0"), ans.data);
            pwdR.SetByte(4, 0);                          // another slot: never written
            Assert.True(com.SendCommandGetAnswer(pwdR, out ans));
            // Six zero bytes, the same length as the password written to slot 0.
            Assert.Equal(new byte[6], ans.data);

            // The 0x26 block carries its own address (zone, first module) and is read back whole.
            var assoW = new _26_ActuatorsAssociation_Write();
            // Bytes 0 to 54 count up, except the first three, which become 7, 0 and 26. The read
            // passes the same first three bytes and gets all 55 back.
            byte[] block = Enumerable.Range(0, 55).Select(i => (byte)i).ToArray();
            block[0] = 7; block[1] = 0; block[2] = 26;
            assoW.SetBytes(block, 0);
            Assert.True(com.SendCommandGetAnswer(assoW, out ans));
            var assoR = new _25_ActuatorsAssociation_Read();
            assoR.SetBytes(new byte[] { 7, 0, 26, 26 }, 0);
            Assert.True(com.SendCommandGetAnswer(assoR, out ans));
            Assert.Equal(block, ans.data);

            // A dynamic-length write built as TXCommandWorker builds the UNI11224 dates: it grows to
            // exactly the bytes set, the year last.
            var mntW = new _4B_MaintenanceUNI11224_Write();
            // Params grows to cover every index set: bytes 0 to 2 here, then two more at 3, five
            // in all.
            mntW.SetByte(1, 0); mntW.SetByte(5, 1); mntW.SetByte(3, 2);
            mntW.SetBytes(new byte[] { 0xE8, 0x07 }, 3);
            Assert.Equal(new byte[] { 1, 5, 3, 0xE8, 0x07 }, mntW.Params);
            Assert.True(com.SendCommandGetAnswer(mntW, out ans));
        }

        [Fact]
        public void UnwrittenReadGivesZeroedBlockAndUnknownCommandGetsCA()
        {
            FAPCommandAnswerData ans;

            Assert.True(com.SendCommandGetAnswer(new _4E_FirmwareRevisionCentral_Read(), out ans));
            Assert.Equal(new byte[3], ans.data);

            // SendCommandGetAnswer returns false, but ans still carries the answer code.
            Assert.False(com.SendCommandGetAnswer(new FAPCommand(0xEE), out ans));
            Assert.Equal(FAPAnswers.PC_COM_CMD_UNKNOWN, ans.ans);
        }

        [Fact]
        public void IPCommunicatorAnswersADataRequestWithTheDataSentAcrossPages()
        {
            // A data indication (0x02), 3 pages of up to 55 bytes: the communicator responds 0x03.
            byte[] sent = new byte[] { 0x02 }.Concat(Enumerable.Range(1, 129).Select(i => (byte)(i * 7))).ToArray();
            byte[] received;
            Assert.True(com.SendToIPCom(sent));
            Assert.True(com.ReceiveFromIPCom(out received));
            Assert.Equal(new byte[] { 0x03 }, received);

            // A data request (0x01) gets the data back.
            Assert.True(com.SendToIPCom(new byte[] { 0x01 }));
            Assert.True(com.ReceiveFromIPCom(out received));
            Assert.Equal(sent, received);
        }

        /// <summary>Answers every frame written with the next code of a script (the last one repeats), from another thread.</summary>
        class ScriptedDevice : IFAPPhysicalDevice
        {
            readonly Queue<FAPAnswers> codes;
            public int Writes;
            public event EventHandler<byte> DeviceTimeout;
            public event EventHandler<bool> DeviceConnected;
            public event EventHandler<byte[]> RawReadAsync;
            public event EventHandler WOKReceived;
            public ScriptedDevice(params FAPAnswers[] codes) { this.codes = new Queue<FAPAnswers>(codes); }
            public bool IsConnected => true;
            public bool Connect() => true;
            public void Disconnect() { }
            public void SetAnswerDelay(int Delay) { }
            public void ResetAnswerDelay() { }
            public bool RawRead(ref byte[] data) => false;
            public bool RawWriteNoAnswer(byte[] data) => true;
            public void Abort() { }
            public void Dispose() { }
            public bool RawWrite(byte[] data)
            {
                // Interlocked, because the link writes from its own thread while the test reads
                // Writes.
                Interlocked.Increment(ref Writes);
                byte[] ans = new byte[64];
                // Echoing address and counter (bytes 2 and 3) and the command (written byte 4,
                // answered at byte 5) makes the answer match the frame just written.
                ans[1] = 6; ans[2] = data[2]; ans[3] = data[3];
                // Dequeue while more than one code remains, then Peek so the last code repeats:
                // (BUSY, OK) gives BUSY, then OK from then on.
                ans[4] = (byte)(codes.Count > 1 ? codes.Dequeue() : codes.Peek());
                ans[5] = data[4];
                // Length 6 puts the checksum, the XOR of bytes 1 to 5, at byte 6.
                ans[6] = (byte)(ans[1] ^ ans[2] ^ ans[3] ^ ans[4] ^ ans[5]);
                // The answer is raised from the pool, after RawWrite has returned, not inside it.
                ThreadPool.QueueUserWorkItem(_ => RawReadAsync?.Invoke(this, ans));
                return true;
            }
        }

        /// <summary>
        /// Each call gets a new data link, disposed when the call ends.
        /// </summary>
        static bool Send(ScriptedDevice dev, FAPCommand cmd, out FAPCommandAnswerData ans)
        {
            using (var link = new FAPDataLink(dev, 0xFF))
            {
                return new FAPCommandComm(link).SendCommandGetAnswer(cmd, out ans);
            }
        }

        [Fact]
        public void NegativeAnswersAreResentOrReachTheCallerAndEndInTimeout()
        {
            FAPCommandAnswerData ans;
            var cmd = new _53_CentralConfiguration_Write();

            // Busy, then OK: the data link resends and the caller sees only the OK.
            var dev = new ScriptedDevice(FAPAnswers.PC_COM_BUSY, FAPAnswers.PC_COM_OK);
            Assert.True(Send(dev, cmd, out ans));
            Assert.Equal(FAPAnswers.PC_COM_OK, ans.ans);
            // Two writes: the busy answer made the link resend, and the second write got OK.
            Assert.Equal(2, dev.Writes);

            // Codes from 0xCA up reach the caller: here the one SirFire3 names NegativeResponseWaitRetry.
            dev = new ScriptedDevice(FAPAnswers.PC_COM_EXEC_ERR);
            Assert.False(Send(dev, cmd, out ans));
            Assert.Equal(FAPAnswers.NegativeResponseWaitRetry, ans.ans);
            // The error reaches the caller without a resend, so there is one write.
            Assert.Equal(1, dev.Writes);

            // Busy for good: resent until the PC_COM_BUSY guard time, then a timeout with no answer code.
            int busy = LibFAPComm.Settings.Communications.Timeout.PC_COM_BUSY;
            // The guard time is a static setting; it is shortened to 1 and restored in finally so
            // later tests see the original value.
            LibFAPComm.Settings.Communications.Timeout.PC_COM_BUSY = 1;
            try
            {
                dev = new ScriptedDevice(FAPAnswers.PC_COM_BUSY);
                Assert.False(Send(dev, cmd, out ans));
                // The timed-out answer still refers to the command sent, with answer code 0.
                Assert.Same(cmd, ans.cmd);
                Assert.Equal((FAPAnswers)0, ans.ans);
                Assert.True(dev.Writes > 1);
            }
            finally
            {
                LibFAPComm.Settings.Communications.Timeout.PC_COM_BUSY = busy;
            }
        }
    }
}
