/*
 * Tests FAPDataLink against RecordingDevice, a device that records every frame written and lets
 * the test push answer frames into the link through RawReadAsync. RawWrite blocks on Gate, so a
 * test can hold the link inside a write while it queues more frames. The tests check the command
 * frame layout, the XOR check of answers with a resend after a bad one, and one send per queued
 * frame with a rising counter. Through FAPCommandComm they also check that Abort ends a pending
 * call and that a stale answer is not given to the next call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using LibFAPComm.Command;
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
            /// <summary>Each write is recorded, then waits here until the gate is open.</summary>
            public readonly ManualResetEventSlim Gate = new ManualResetEventSlim(true);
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
            /// <summary>
            /// The frame is cloned so later changes to the caller's buffer don't alter the record.
            /// Gate.Wait runs after the lock is released, so tests can still read Written.Count
            /// while a write is blocked.
            /// </summary>
            public bool RawWrite(byte[] data) { lock (Written) Written.Add((byte[])data.Clone()); Gate.Wait(); return true; }
            public bool RawWriteNoAnswer(byte[] data) => RawWrite(data);
            public void Abort() { }
            public void Dispose() { }
            public void Answer(byte[] frame) => RawReadAsync?.Invoke(this, frame);
            /// <summary>Feeds a valid PC_COM_OK answer to cmd carrying data.</summary>
            public void AnswerOK(byte cmd, params byte[] data)
            {
                byte[] ans = new byte[64];
                // Byte 1 is the length up to the checksum, 6 plus the data; byte 2 the address
                // 0xFF; byte 4 the answer code; byte 5 the command answered.
                ans[1] = (byte)(6 + data.Length); ans[2] = 0xFF; ans[4] = (byte)FAPAnswers.PC_COM_OK; ans[5] = cmd;
                data.CopyTo(ans, 6);
                // The checksum at index ans[1] is the XOR of bytes 1 to ans[1]-1. With one data
                // byte the length is 7, and byte 7 holds the XOR of bytes 1 to 6.
                for (int i = 1; i < ans[1]; i++) ans[ans[1]] ^= ans[i];
                Answer(ans);
            }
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
            // Byte 0 is 0, byte 1 the length 8, byte 2 the link's address and byte 3 the counter,
            // 0 for the first frame. The four given bytes follow, and byte 8 holds the XOR of
            // bytes 1 to 7.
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
                // The rejected answer makes the link write the command again, and FrameFromDevice
                // is not raised.
                Assert.True(SpinWait.SpinUntil(() => dev.Written.Count == 2, 2000));
                Assert.Equal(0, accepted);

                // The XOR of bytes 1 to 5 makes the same answer valid. accepted is checked with no
                // wait, so the event must be raised during dev.Answer.
                ans[6] = 6 ^ 0xFF ^ (byte)FAPAnswers.PC_COM_OK ^ 0x08;
                dev.Answer(ans);
                Assert.Equal(1, accepted);
            }
        }

        [Fact]
        public void CommandsQueuedWhileWritingAreEachSentOnceWithRisingCounters()
        {
            var dev = new RecordingDevice();
            // With the gate closed, the first write stays blocked so the next two commands queue
            // behind it.
            dev.Gate.Reset();
            using (var link = new FAPDataLink(dev, 0xFF))
            {
                link.SendFrame(0x08, new byte[] { 0x01 });
                Assert.True(SpinWait.SpinUntil(() => dev.Written.Count == 1, 2000));
                // Queued while 0x08 is still being written.
                link.SendFrame(0x09, new byte[] { 0x02 });
                link.SendFrame(0x0A, new byte[] { 0x03 });
                dev.Gate.Set();
                Assert.True(SpinWait.SpinUntil(() => dev.Written.Count == 3, 2000));
            }
            // Command at byte 4, counter at byte 3.
            Assert.Equal(new byte[] { 0x08, 0x09, 0x0A }, dev.Written.Select(f => f[4]).ToArray());
            // Counters 0, 1 and 2 show each queued command was sent once, in order.
            Assert.Equal(new byte[] { 0, 1, 2 }, dev.Written.Select(f => f[3]).ToArray());
        }

        [Fact]
        public void AbortWakesTheWaitingCallerAndALateAnswerIsNotTakenByTheNextCall()
        {
            var dev = new RecordingDevice();
            using (var link = new FAPDataLink(dev, 0xFF))
            {
                var comm = new FAPCommandComm(link);
                FAPCommandAnswerData ans = null;
                // Starts a call and waits until its frame (the n-th) is written.
                Func<int, Task<bool>> call = n =>
                {
                    // SendCommandGetAnswer blocks, so each call runs on the thread pool; ans is
                    // shared and is set by whichever call completes.
                    var t = Task.Run(() => comm.SendCommandGetAnswer(new FAPCommand(0x08), out ans));
                    Assert.True(SpinWait.SpinUntil(() => dev.Written.Count == n, 2000));
                    return t;
                };

                // The device never answers: Abort ends the wait as a failure.
                var first = call(1);
                // Abort while the first call still waits for an answer: that call returns false.
                comm.Abort();
                Assert.True(first.Wait(2000));
                Assert.False(first.Result);

                var second = call(2);
                dev.AnswerOK(0x08, 0x11);
                Assert.True(second.Wait(2000) && second.Result);
                Assert.Equal(new byte[] { 0x11 }, ans.data);

                // The answer repeated after the call ended; the next call waits for its own.
                dev.AnswerOK(0x08, 0x11);
                // The repeated 0x11 arrives before the third frame is written, and the third call
                // still ends with the 0x22 sent after it.
                var third = call(3);
                dev.AnswerOK(0x08, 0x22);
                Assert.True(third.Wait(2000) && third.Result);
                Assert.Equal(new byte[] { 0x22 }, ans.data);
            }
        }
    }
}
