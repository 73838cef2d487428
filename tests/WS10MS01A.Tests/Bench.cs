/*
 * Drives the application's main window in tests: it shows a Form1, starts DeviceStub units on
 * given addresses, and sets and clicks controls found by name. Shows pumps the message loop until
 * a row's readouts match, then asserts them, so timer-driven updates can arrive. Dispose pumps,
 * clicks button2, pumps again, disposes the form and only then stops the units it started.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using DeviceStub;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WS10MS01A.Tests
{
    /// <summary>
    /// The window that Main runs, shown, with stand-in units on loopback addresses.
    /// </summary>
    public sealed class Bench : IDisposable
    {
        public const string Blank = "          ";
        public readonly Form1 Form = new Form1();
        private readonly List<Unit> units = new List<Unit>();

        public Bench()
        {
            Form.Show();
        }

        public void Unit(string address, byte type, byte minDuty)
        {
            var unit = new Unit(address, type, minDuty);
            unit.Start();
            units.Add(unit);
        }

        public T Get<T>(string name) where T : Control
        {
            // The search includes nested controls; a name with no match throws on the index, and a
            // control of another type throws on the cast.
            return (T)Form.Controls.Find(name, true)[0];
        }

        public string Text(string name)
        {
            return Get<Control>(name).Text;
        }

        public void Click(string name)
        {
            Get<Button>(name).PerformClick();
        }

        public void Link(int row, string address)
        {
            Get<TextBox>("devAdr" + row).Text = address;
            Click("buttLnk" + row);
        }

        /// <summary>Presses a command button with its value, as a user would.</summary>
        public void Press(string button, string number, int row, decimal value)
        {
            Get<NumericUpDown>(number + row).Value = value;
            Click(button + row);
        }

        /// <summary>Pumps the message loop, so the timers tick, until the row's readouts are these.</summary>
        public void Shows(int row, params string[] readouts)
        {
            // Readouts are matched in this order, so passing one or two checks only the first
            // readouts, and more than three would run past this array.
            string[] names = { "devPwm", "devRpm", "devPam" };
            Pump(() =>
            {
                for (int i = 0; i < readouts.Length; i++)
                    if (Text(names[i] + row) != readouts[i]) return false;
                return true;
            }, 5);
            // Reached on a match or after five seconds, so a timeout shows up here as a failed
            // equality naming the expected and actual text.
            for (int i = 0; i < readouts.Length; i++)
                Assert.Equal(readouts[i], Text(names[i] + row));
        }

        public void Pump(Func<bool> done, double seconds)
        {
            var watch = Stopwatch.StartNew();
            // The condition is checked before each pump, so one already true returns without
            // pumping at all.
            while (!done() && watch.Elapsed.TotalSeconds < seconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public void Dispose()
        {
            // let replies in flight land before the sockets close and the window goes
            Pump(() => false, 0.2);
            Thread.Sleep(50);
            Click("button2");
            Pump(() => false, 0.3);
            Form.Dispose();
            foreach (var unit in units) unit.Stop();
        }
    }
}
