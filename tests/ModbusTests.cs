/*
 * Plays a Modbus RTU slave on the far end of a socat pty pair and checks the frames the modbus
 * class sends and how it judges each reply. Open starts socat only the first time, keeps the peer
 * end in a static stream, and re-initialises the app's serial port on the linked device for every
 * test. Exchange runs the request on the test thread while a helper thread reads the request bytes
 * and then writes the canned reply.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace DRAREMEX.Tests
{
    /// <summary>
    /// The frame rules of the Modbus link, against a faulty peer that this test plays on its own
    /// pty pair: request frame and CRC, bad CRC, wrong station, exception reply, broadcast.
    /// </summary>
    public class ModbusTests
    {
        const string Port = "/dev/ttyUSB8";
        /// <summary>
        /// Peer end of the pty pair, opened once and reused by both tests in the class.
        /// </summary>
        static FileStream peer;

        static void Open()
        {
            App.Disconnect();
            if (peer == null)
            {
                // The temp link name carries the process id, so concurrent test processes get
                // separate links.
                string end = Path.Combine(Path.GetTempPath(), "peer-pty-" + Process.GetCurrentProcess().Id);
                var socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + Port + " pty,raw,echo=0,link=" + end) { UseShellExecute = false });
                AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { socat.Kill(); } catch { } };
                while (!File.Exists(Port) || !File.Exists(end)) Thread.Sleep(20);
                // A buffer size of 1 keeps written bytes from sitting in the FileStream buffer.
                peer = new FileStream(end, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            }
            modbus.portInit(modbus.SerialPort1, Port, "9600", "2", "8", "1");
        }

        static byte[] Hex(string s)
        {
            // Parses space-separated hex pairs; for example, "01 83 02" gives 0x01, 0x83, 0x02.
            return s.Split(' ').Select(h => Convert.ToByte(h, 16)).ToArray();
        }

        /// <summary>Runs the call while the peer reads the request and sends the reply (none if null).</summary>
        static string Exchange(Action call, int requestLength, string reply)
        {
            var request = new byte[requestLength];
            var t = new Thread(() =>
            {
                // Read may return fewer bytes than asked for, so it loops until the whole request
                // has arrived. Only then is the reply written.
                for (int got = 0; got < requestLength;) got += peer.Read(request, got, requestLength - got);
                if (reply != null) { var b = Hex(reply); peer.Write(b, 0, b.Length); peer.Flush(); }
            });
            t.Start();
            call();
            // The 3 s join fails the test if the request never reached the peer in full.
            Assert.True(t.Join(3000));
            // BitConverter yields uppercase pairs joined by dashes, which are turned into the
            // spaced form the tests compare against.
            return BitConverter.ToString(request).Replace("-", " ");
        }

        [Fact]
        public void Read_sends_the_frame_with_its_crc_and_checks_the_reply()
        {
            Open();
            ushort[] v = null;
            // The request is station 1, function 3, start 0, count 1, then the two CRC bytes. The
            // reply's data 00 96 carries 150.
            Assert.Equal("01 03 00 00 00 01 84 0A", Exchange(() => v = modbus.Modbus_Read_reg(1, 0, 1), 8, "01 03 02 00 96 38 2A"));
            Assert.Equal(0, modbus.modbus_Tx_Status);
            Assert.Equal(150, v[0]);

            // The same reply with the last CRC byte changed from 2A to 2B gives status 2 and a
            // zero value.
            Exchange(() => v = modbus.Modbus_Read_reg(1, 0, 1), 8, "01 03 02 00 96 38 2B");
            Assert.Equal(2, modbus.modbus_Tx_Status);
            Assert.Equal(0, v[0]);

            // A reply from station 2 gives status 3.
            Exchange(() => v = modbus.Modbus_Read_reg(1, 0, 1), 8, "02 03 02 00 96 7C 2A");
            Assert.Equal(3, modbus.modbus_Tx_Status);

            // Function 0x83 is the Modbus exception reply to function 3; it also gives status 3.
            Exchange(() => v = modbus.Modbus_Read_reg(1, 0, 1), 8, "01 83 02 C0 F1");
            Assert.Equal(3, modbus.modbus_Tx_Status);
        }

        [Fact]
        public void Broadcast_write_is_sent_and_expects_no_reply()
        {
            Open();
            var sw = Stopwatch.StartNew();
            // The request is station 0, function 6, register 1, value 5. No reply is sent, so
            // finishing in under a second shows the call did not wait for one.
            Assert.Equal("00 06 00 01 00 05 19 D8", Exchange(() => modbus.Modbus_Write_reg(0, 1, new ushort[] { 5 }), 8, null));
            Assert.Equal(0, modbus.modbus_Tx_Status);
            Assert.True(sw.ElapsedMilliseconds < 1000);
        }
    }
}
