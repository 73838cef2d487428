/*
 * Drives the WS10MS01A form through Bench to check that each of its ten device rows links to a
 * unit by address, labels itself for the unit's type, sends its row commands and shows the unit's
 * answers in three readouts. Tests start fake units with Bench.Unit, link a row, press or click
 * that row's controls and then check the readout texts with Shows. The assertion helpers find
 * controls by name prefix plus row number, so every check depends on the form's naming scheme.
 * SlowUnit is a hand-built TCP unit that answers late and records whether the form polls again
 * before an answer arrives.
 */
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace WS10MS01A.Tests
{
    public class JobsTests
    {
        /// <summary>
        /// Name prefixes of the six per-row buttons that must be enabled exactly while the row is
        /// linked; the Link button is always the opposite.
        /// </summary>
        private static readonly string[] Commands = { "buttUnl", "buttSet", "buttInc", "buttDec", "buttRev", "buttStp" };

        /// <summary>
        /// A linked row has a lime address box, a disabled Link button and all six command buttons
        /// enabled.
        /// </summary>
        private static void AssertLinked(Bench bench, int row)
        {
            Assert.Equal(Color.Lime, bench.Get<TextBox>("devAdr" + row).BackColor);
            Assert.False(bench.Get<Button>("buttLnk" + row).Enabled);
            foreach (string command in Commands)
                Assert.True(bench.Get<Button>(command + row).Enabled);
        }

        /// <summary>
        /// Pass white as false where the address box colour has not been set yet, as at start-up or
        /// after a failed link; the button states are still checked.
        /// </summary>
        private static void AssertUnlinked(Bench bench, int row, bool white = true)
        {
            if (white) Assert.Equal(Color.White, bench.Get<TextBox>("devAdr" + row).BackColor);
            Assert.True(bench.Get<Button>("buttLnk" + row).Enabled);
            foreach (string command in Commands)
                Assert.False(bench.Get<Button>(command + row).Enabled);
        }

        /// <summary>
        /// Each listed row's three readouts must all equal Bench.Blank; used right after a command
        /// to show that old values were cleared before the unit answered.
        /// </summary>
        private static void AssertBlank(Bench bench, params int[] rows)
        {
            foreach (int row in rows)
                Assert.Equal(new[] { Bench.Blank, Bench.Blank, Bench.Blank },
                    new[] { bench.Text("devPwm" + row), bench.Text("devRpm" + row), bench.Text("devPam" + row) });
        }

        /// <summary>
        /// A FAN that answers each status request 1.5 s late, longer than ten timer ticks. The flag is
        /// set when a second request has come before the first was answered.
        /// </summary>
        private static TcpListener SlowUnit(string address, bool[] pollWhileBusy)
        {
            // Port 8087 is fixed, so each slow unit needs its own loopback address.
            var listener = new TcpListener(IPAddress.Parse(address), 8087);
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    // Serves only one connection; the thread ends when that socket closes or the
                    // listener is stopped.
                    using (Socket socket = listener.AcceptSocket())
                    {
                        var request = new byte[4];
                        // Reads fixed four-byte requests; a short or zero-byte receive, as on a
                        // closed socket, ends the loop.
                        while (socket.Receive(request) == 4)
                        {
                            // Requests starting with 0x01 get an immediate six-byte reply and then
                            // fall through to the continue below, since they are not 0x09.
                            if (request[0] == 0x01) socket.Send(new byte[] { 1, 20, 0, 0, 0, 0 });
                            // Requests other than 0x09 that are not 0x01 get no reply at all.
                            if (request[0] != 0x09) continue;
                            Thread.Sleep(1500);
                            // Any bytes waiting after the 1.5 s sleep mean the form sent another
                            // request before this one was answered; the flag is OR-ed so it never
                            // resets once set.
                            pollWhileBusy[0] |= socket.Available > 0;
                            socket.Send(new byte[] { 50, 0x05, 0xDC, 0x02, 0x58, 0 });
                        }
                    }
                }
                catch (SocketException) { }
            }) { IsBackground = true }.Start();
            // Returned so the test can stop it, which makes a blocked AcceptSocket or Receive
            // throw and ends the background thread.
            return listener;
        }

        [Fact]
        public void Start_ShowsTenRowsAndLinkWithoutAddressCannotConnect()
        {
            using (var bench = new Bench())
            {
                // Before any link every row reads Link and is unlinked, and the two form-wide
                // buttons carry their Stop All and Unlink All captions.
                Assert.Equal("WS10MS01A", bench.Form.Text);
                for (int row = 0; row < 10; row++)
                {
                    Assert.Equal("Link", bench.Text("buttLnk" + row));
                    AssertUnlinked(bench, row, false);
                }
                Assert.Equal("Stop All", bench.Text("button1"));
                Assert.Equal("Unlink All", bench.Text("button2"));

                // An empty address must fail and leave the row unlinked with CANT CONCT as its
                // name.
                bench.Link(3, "");
                Assert.Equal("CANT CONCT", bench.Text("devNam3"));
                AssertUnlinked(bench, 3, false);
            }
        }

        [Fact]
        public void Link_LabelsRowsForTheirTypeAndRefusesAnAddressInUse()
        {
            using (var bench = new Bench())
            {
                bench.Unit("127.0.1.1", 1, 20);
                bench.Unit("127.0.1.2", 2, 0);
                bench.Link(0, "127.0.1.1");
                bench.Link(1, "127.0.1.2");

                Assert.Equal("FAN 1", bench.Text("devNam0"));
                AssertLinked(bench, 0);
                // A type 1 unit gives FAN button captions and readouts starting at 0%, 0 RPM and 0
                // mA; type 2 gives RGB captions with one readout per colour.
                Assert.Equal(new[] { "Set PWM to", "Increase PWM", "Decrease PWM", "Reverse", "0%", "0 RPM", "0 mA" },
                    new[] { bench.Text("buttSet0"), bench.Text("buttInc0"), bench.Text("buttDec0"), bench.Text("buttRev0"),
                        bench.Text("devPwm0"), bench.Text("devRpm0"), bench.Text("devPam0") });
                Assert.Equal("RGB 1", bench.Text("devNam1"));
                AssertLinked(bench, 1);
                Assert.Equal(new[] { "Set R PWM to", "Set G PWM to", "Set B PWM to", "Special", "R 0%", "G 0%", "B 0%" },
                    new[] { bench.Text("buttSet1"), bench.Text("buttInc1"), bench.Text("buttDec1"), bench.Text("buttRev1"),
                        bench.Text("devPwm1"), bench.Text("devRpm1"), bench.Text("devPam1") });

                // The same address already linked on row 0 is refused, and so is a host name that
                // is not a dotted address.
                bench.Link(2, "127.0.1.1");
                Assert.Equal("CANT CONCT", bench.Text("devNam2"));
                AssertUnlinked(bench, 2, false);

                bench.Link(2, "unit.local");
                Assert.Equal("CANT CONCT", bench.Text("devNam2"));
                AssertUnlinked(bench, 2, false);
            }
        }

        [Fact]
        public void Set_ReadoutFollowsTheUnit()
        {
            using (var bench = new Bench())
            {
                bench.Unit("127.0.2.1", 1, 20);
                bench.Unit("127.0.2.2", 2, 0);
                bench.Link(4, "127.0.2.1");
                bench.Link(5, "127.0.2.2");
                bench.Press("buttSet", "numPwm", 4, 50);
                bench.Press("buttSet", "numPwm", 5, 40);
                // FAN readouts here follow 30 RPM and 12 mA per percent: 50% gives 1500 RPM and
                // 600 mA.
                bench.Shows(4, "F 50%", "1500 RPM", "600 mA");
                bench.Shows(5, "R 40%", "G 0%", "B 0%");
            }

            // One-element array so the listener thread can report back through a shared reference.
            var pollWhileBusy = new bool[1];
            TcpListener slow = SlowUnit("127.0.2.3", pollWhileBusy);
            using (var bench = new Bench())
            {
                bench.Link(6, "127.0.2.3");
                bench.Press("buttSet", "numPwm", 6, 50);
                bench.Shows(6, "F 50%", "1500 RPM", "600 mA");
                // The readout must arrive from the late answer without a second status request
                // having been sent while the first was pending.
                Assert.False(pollWhileBusy[0]);
            }
            slow.Stop();
        }

        [Fact]
        public void Unlink_PutsTheRowBackAndItLinksAgain()
        {
            using (var bench = new Bench())
            {
                bench.Unit("127.0.3.1", 1, 20);
                bench.Link(6, "127.0.3.1");
                bench.Press("buttSet", "numPwm", 6, 30);
                bench.Shows(6, "F 30%");

                bench.Click("buttUnl6");
                // Unlinking clears the name and all three readouts and restores a white address
                // box.
                Assert.Equal(Bench.Blank, bench.Text("devNam6"));
                AssertUnlinked(bench, 6);
                AssertBlank(bench, 6);

                // A string with no dots fails like any other bad address, and the row can still
                // link again afterwards.
                bench.Link(6, "nodot");
                Assert.Equal("CANT CONCT", bench.Text("devNam6"));
                AssertUnlinked(bench, 6);

                bench.Link(6, "127.0.3.1");
                Assert.Equal("FAN 1", bench.Text("devNam6"));
                AssertLinked(bench, 6);
            }
        }

        [Fact]
        public void EveryRow_IsJoinedToItsOwnControlsAndUnit()
        {
            using (var bench = new Bench())
            {
                for (int row = 0; row < 10; row++)
                {
                    bench.Unit("127.0.4." + (row + 1), 1, 5);
                    bench.Link(row, "127.0.4." + (row + 1));
                    Assert.Equal("FAN 1", bench.Text("devNam" + row));
                    AssertLinked(bench, row);
                    bench.Press("buttSet", "numPwm", row, 10 + row);
                }
                // Each row must show its own value, so a mix-up between rows would show: row 3
                // gets 13%, 390 RPM and 156 mA.
                for (int row = 0; row < 10; row++)
                    bench.Shows(row, "F " + (10 + row) + "%", 30 * (10 + row) + " RPM", 12 * (10 + row) + " mA");
            }
        }

        [Fact]
        public void Stop_BlanksAtOnceAndTheUnitStops()
        {
            using (var bench = new Bench())
            {
                bench.Unit("127.0.5.1", 1, 20);
                bench.Link(7, "127.0.5.1");
                bench.Press("buttSet", "numPwm", 7, 50);
                bench.Shows(7, "F 50%");

                // The readouts blank as soon as Stop is clicked, then the unit reports zero.
                bench.Click("buttStp7");
                AssertBlank(bench, 7);
                bench.Shows(7, "F 0%", "0 RPM", "0 mA");
            }
        }

        [Fact]
        public void Decrease_CutsTheStepAtZeroAndBlanksBelowMinimumButNotForRgb()
        {
            using (var bench = new Bench())
            {
                bench.Unit("127.0.6.1", 1, 20);
                bench.Unit("127.0.6.2", 2, 10);
                bench.Link(8, "127.0.6.1");
                bench.Link(9, "127.0.6.2");
                bench.Press("buttSet", "numPwm", 8, 30);
                bench.Shows(8, "F 30%");

                // 30 minus 15 first blanks the readouts and then shows 15%; a further step of 40
                // from 15 is cut to 0%, not taken below it.
                bench.Press("buttDec", "numDec", 8, 15);
                AssertBlank(bench, 8);
                bench.Shows(8, "F 15%");
                bench.Press("buttDec", "numDec", 8, 40);
                bench.Shows(8, "F 0%", "0 RPM", "0 mA");

                // On the RGB row Decrease changes only the blue readout, here to 35%, while red
                // stays at 0%.
                bench.Press("buttDec", "numDec", 9, 35);
                Assert.Equal("R 0%", bench.Text("devPwm9"));
                bench.Shows(9, "R 0%", "G 0%", "B 35%");
            }
        }

        [Fact]
        public void Increase_CutsTheStepAt100AndSetsRgbGreenAsGiven()
        {
            using (var bench = new Bench())
            {
                bench.Unit("127.0.7.1", 1, 5);
                bench.Unit("127.0.7.2", 2, 10);
                bench.Link(0, "127.0.7.1");
                bench.Link(1, "127.0.7.2");
                bench.Press("buttSet", "numPwm", 0, 90);
                bench.Shows(0, "F 90%");

                // 90 plus 25 is cut to 100%, giving 3000 RPM and 1200 mA; on the RGB row Increase
                // sets green to the given 70%.
                bench.Press("buttInc", "numInc", 0, 25);
                bench.Press("buttInc", "numInc", 1, 70);
                bench.Shows(0, "F 100%", "3000 RPM", "1200 mA");
                bench.Shows(1, "R 0%", "G 70%", "B 0%");
            }
        }

        [Fact]
        public void Reverse_RestartsAtMinimumDuty()
        {
            using (var bench = new Bench())
            {
                bench.Unit("127.0.8.1", 1, 20);
                bench.Unit("127.0.8.2", 4, 25);
                bench.Link(2, "127.0.8.1");
                bench.Link(3, "127.0.8.2");
                Assert.Equal("Special", bench.Text("buttRev3"));
                bench.Press("buttSet", "numPwm", 2, 50);
                bench.Shows(2, "F 50%");

                bench.Click("buttRev2");
                bench.Click("buttRev3");
                // After Reverse the FAN row shows R at 20%, the value given to its Unit, and the
                // type 4 row shows F at its given 25%, each with RPM and mA at 30 and 12 per
                // percent.
                bench.Shows(2, "R 20%", "600 RPM", "240 mA");
                bench.Shows(3, "F 25%", "750 RPM", "300 mA");
            }
        }

        [Fact]
        public void StopAll_StopsEveryLinkedRow()
        {
            using (var bench = new Bench())
            {
                bench.Unit("127.0.9.1", 1, 20);
                bench.Unit("127.0.9.2", 4, 20);
                bench.Link(4, "127.0.9.1");
                bench.Link(5, "127.0.9.2");
                bench.Press("buttSet", "numPwm", 4, 40);
                bench.Press("buttSet", "numPwm", 5, 60);
                bench.Shows(4, "F 40%");
                bench.Shows(5, "F 60%");

                // button1 acts on every linked row at once, blanking both rows and then bringing
                // both to zero.
                bench.Click("button1");
                AssertBlank(bench, 4, 5);
                bench.Shows(4, "F 0%", "0 RPM", "0 mA");
                bench.Shows(5, "F 0%", "0 RPM", "0 mA");
            }
        }

        [Fact]
        public void UnlinkAll_UnlinksEveryLinkedRow()
        {
            using (var bench = new Bench())
            {
                bench.Unit("127.0.10.1", 1, 20);
                bench.Unit("127.0.10.2", 3, 10);
                bench.Link(6, "127.0.10.1");
                bench.Link(7, "127.0.10.2");
                // A type 3 unit is named WLED 1.
                Assert.Equal("WLED 1", bench.Text("devNam7"));

                bench.Click("button2");
                AssertUnlinked(bench, 6);
                AssertUnlinked(bench, 7);
            }
        }

        [Fact]
        public void Watchdog_ReleasesALinkedUnitThatIsNotDriven()
        {
            using (var bench = new Bench())
            {
                bench.Unit("127.0.11.1", 1, 20);
                bench.Link(8, "127.0.11.1");
                // The condition never holds, so this pump runs its full span of 5; the row must
                // still be linked afterwards.
                bench.Pump(() => false, 5);
                AssertLinked(bench, 8);

                // Pumps until the row's Link button is enabled again, for at most a span of 10,
                // with no command sent to the unit in between.
                bench.Pump(() => bench.Get<Button>("buttLnk8").Enabled, 10);
                AssertUnlinked(bench, 8);
            }
        }
    }
}
