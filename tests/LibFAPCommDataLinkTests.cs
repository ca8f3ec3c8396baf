using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using LibFAPComm;
using LibFAPComm.DataLink;
using LibFAPComm.Physical;
using Xunit;

namespace Tests
{
    public class LibFAPCommDataLinkTests
    {
        /// <summary>Records the raw frames the data link writes, and lets the test feed answers.</summary>
        class RecordingDevice : IFAPPhysicalDevice
        {
            public readonly List<byte[]> Written = new List<byte[]>();
            public event EventHandler<byte> DeviceTimeout;
            public event EventHandler<bool> DeviceConnected;
            public event EventHandler<byte[]> RawReadAsync;
            public event EventHandler WOKReceived;
            public bool IsConnected => true;
            public bool Connect() => true;
            public void Disconnect() { }
            public void SetAnswerDelay(int Delay) { }
            public void ResetAnswerDelay() { }
            public bool RawRead(ref byte[] data) => false;
            public bool RawWrite(byte[] data) { lock (Written) Written.Add((byte[])data.Clone()); return true; }
            public bool RawWriteNoAnswer(byte[] data) => RawWrite(data);
            public void Abort() { }
            public void Dispose() { }
            public void Answer(byte[] frame) => RawReadAsync?.Invoke(this, frame);
        }

        [Fact]
        public void CommandFrameHasLengthAddressCounterIdParamsAndXor()
        {
            var dev = new RecordingDevice();
            using (var link = new FAPDataLink(dev, 0xFF))
            {
                Assert.True(link.SendFrame(new byte[] { 0x09, 0x01, 0x02, 0x41 }));
            }
            byte[] f = dev.Written[0];
            Assert.Equal(new byte[] { 0x00, 8, 0xFF, 0x00, 0x09, 0x01, 0x02, 0x41 }, f.Take(8).ToArray());
            Assert.Equal((byte)(8 ^ 0xFF ^ 0x00 ^ 0x09 ^ 0x01 ^ 0x02 ^ 0x41), f[8]);
        }

        [Fact]
        public void AnswerWithBadChecksumIsNotAcceptedAndCommandIsResent()
        {
            var dev = new RecordingDevice();
            using (var link = new FAPDataLink(dev, 0xFF))
            {
                int accepted = 0;
                link.FrameFromDevice += (s, a) => accepted++;
                link.SendFrame(0x08, new byte[] { 0x01 });
                SpinWait.SpinUntil(() => dev.Written.Count == 1, 2000);

                byte[] ans = new byte[64];
                ans[1] = 6; ans[2] = 0xFF; ans[4] = (byte)FAPAnswers.PC_COM_OK; ans[5] = 0x08;
                ans[6] = 0x55;                        // wrong checksum
                dev.Answer(ans);
                Assert.True(SpinWait.SpinUntil(() => dev.Written.Count == 2, 2000));
                Assert.Equal(0, accepted);

                ans[6] = 6 ^ 0xFF ^ (byte)FAPAnswers.PC_COM_OK ^ 0x08;
                dev.Answer(ans);
                Assert.Equal(1, accepted);
            }
        }
    }
}
