/*
 * Runs ClassModBusRTU_ble over a socat pseudo-terminal pair. The port opens one end at 9600 baud,
 * and the test reads and writes the other end as a plain FileStream. Each test builds a fresh pair
 * in the constructor and removes it in Dispose; both paths are built from Meter.Base.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using TuneCP9010_IND;
using Xunit;

namespace TuneCP9010.Tests
{
    /// <summary>The Modbus RTU rules of ClassModBusRTU_ble, against a bare pseudo-terminal pair.</summary>
    public class LinkTests : IDisposable
    {
        readonly Process socat;
        readonly ClassModBusRTU_ble port = new ClassModBusRTU_ble();
        readonly FileStream peer;

        public LinkTests()
        {
            string link = "/dev/ttyUSB" + Meter.Base, other = "/tmp/link-peer" + Meter.Base;
            // A leftover link from an earlier run would let the wait below pass before socat is
            // ready.
            File.Delete(other);
            socat = Process.Start("socat", "pty,raw,echo=0,link=" + link + " pty,raw,echo=0,link=" + other);
            // Waits up to 100 × 50 ms = 5 s for socat to create both links before either is
            // opened.
            for (int i = 0; i < 100 && !(File.Exists(link) && File.Exists(other)); i++)
                Thread.Sleep(50);
            Assert.True(port.OpenComPort(link, 9600, false));
            peer = new FileStream(other, FileMode.Open, FileAccess.ReadWrite);
        }

        public void Dispose()
        {
            port.CloseComPort();
            peer.Dispose();
            socat.Kill();
            socat.WaitForExit();
            File.Delete("/dev/ttyUSB" + Meter.Base);
            File.Delete("/tmp/link-peer" + Meter.Base);
        }

        void Reply(params byte[] b)
        {
            peer.Write(b, 0, b.Length);
            peer.Flush();
            // The pause lets the bytes reach the port before the next Receive looks for them.
            Thread.Sleep(100);
        }

        bool Receive(out byte[] rc, out bool exception)
        {
            // 256 bytes holds any Modbus RTU frame, whose maximum length is 256 bytes.
            rc = new byte[256];
            int len;
            return port.GetReceivedData(ref rc, out len, out exception);
        }

        [Fact]
        public void RequestIsFramedWithModbusCrc()
        {
            Assert.True(port.Send(1, 3, 0, 10));
            byte[] b = new byte[8];
            int n = 0;
            while (n < 8)
                n += peer.Read(b, n, 8 - n);
            // Address 1, function 3, start 0, count 10, then the CRC with its low byte first.
            Assert.Equal(new byte[] { 0x01, 0x03, 0x00, 0x00, 0x00, 0x0A, 0xC5, 0xCD }, b);
        }

        [Fact]
        public void ReplyWithBadCrcIsRefusedAndTheNextGoodOneTaken()
        {
            byte[] rc;
            bool exception;
            Reply(0x01, 0x03, 0x02, 0x00, 0x01, 0x79, 0x85);
            // This reply differs from the good one only in its last CRC byte. A second Receive
            // also fails, so the bad frame is dropped and not kept.
            Assert.False(Receive(out rc, out exception));
            Assert.False(Receive(out rc, out exception));
            Reply(0x01, 0x03, 0x02, 0x00, 0x01, 0x79, 0x84);
            Assert.True(Receive(out rc, out exception));
            Assert.False(exception);
            // rc[3] and rc[4] carry the register value 1, high byte first.
            Assert.Equal(1, rc[4]);
            Assert.False(Receive(out rc, out exception));
        }

        [Fact]
        public void ExceptionReplyIsRecognised()
        {
            byte[] rc;
            bool exception;
            // Function 0x83 is function 0x03 with the Modbus exception bit set; the exception code
            // 2 is in rc[2].
            Reply(0x01, 0x83, 0x02, 0xC0, 0xF1);
            Assert.True(Receive(out rc, out exception));
            Assert.True(exception);
            Assert.Equal(2, rc[2]);
        }

        [Fact]
        public void ReplyInTwoPartsIsTakenOnceWhole()
        {
            byte[] rc;
            bool exception;
            Reply(0x01, 0x03, 0x04, 0x12);
            // Only the header and one of four data bytes have arrived, so nothing is returned yet.
            Assert.False(Receive(out rc, out exception));
            Reply(0x34, 0x56, 0x78, 0x81, 0x07);
            Assert.True(Receive(out rc, out exception));
            // rc[6] is the last of the four data bytes, so it is present only once both parts are
            // joined.
            Assert.Equal(0x78, rc[6]);
        }
    }
}
