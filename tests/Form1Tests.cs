using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace N_VFO_01_SEEP.Tests
{
    // Drives Form1 through its own controls and handlers. stubs/vfo runs these tests with
    // VFO_PORT, its N-VFO-01 stand-in's serial port, and VFO_LOG, the file of what it received.
    public class Form1Tests
    {
        /// <summary>
        /// Both are null outside stubs/vfo, and then ShowForm throws at its first file write.
        /// </summary>
        private static readonly string Port = Environment.GetEnvironmentVariable("VFO_PORT");
        private static readonly string Log = Environment.GetEnvironmentVariable("VFO_LOG");

        private static Form1 ShowForm(decimal start, decimal stop, decimal step)
        {
            File.WriteAllText(Log, "");
            var form = new Form1();
            form.Show();
            form.ComboBox2.SelectedItem = Port;
            form.NumericUpDown1.Value = start;
            form.NumericUpDown2.Value = stop;
            form.NumericUpDown3.Value = step;
            return form;
        }

        // Runs the message loop until done holds or ms have passed, and returns done().
        private static bool Pump(Func<bool> done, int ms = 10000)
        {
            var watch = Stopwatch.StartNew();
            // done is checked before each pass and once more after the loop, so a condition that
            // turns true at the time limit still counts. The 10 ms sleep keeps the wait from
            // spinning.
            while (!done() && watch.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return done();
        }

        private static string Received()
        {
            return File.ReadAllText(Log);
        }

        private static void AssertReceived(string expected)
        {
            // The log may trail the form's writes, so it gets up to three seconds to match before
            // the assertion reports the difference.
            Pump(() => Received() == expected, 3000);
            Assert.Equal(expected, Received());
        }

        // Presses OK on the message box that action shows, and returns its text.
        private static string MessageOf(Action action)
        {
            string text = null;
            // The timer ticks inside the modal loop that MessageBox.Show runs, which lets it reach
            // the box before action returns.
            var closer = new System.Windows.Forms.Timer { Interval = 100, Enabled = true };
            closer.Tick += (sender, e) =>
            {
                // Until a modal form appears, the tick just returns and the timer tries again
                // every 100 ms.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (box == null)
                    return;
                closer.Stop();
                // If the box form has no private msgbox_text field, GetField gives null and this
                // line throws. Single() expects exactly one button on the OK-only box.
                text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.Controls.OfType<Button>().Single().PerformClick();
            };
            // If action shows no box, text stays null.
            action();
            closer.Dispose();
            return text;
        }

        [Fact]
        public void StartListsTheSerialPortsAndShowsTheDefaults()
        {
            using (var form = new Form1())
            {
                form.Show();
                Assert.Equal("N-VFO-01-SWEEP  Ver1.0", form.Text);
                // Both sides are sorted because the order of the system's port names is not fixed.
                Assert.Equal(SerialPort.GetPortNames().OrderBy(p => p), form.ComboBox2.Items.Cast<string>().OrderBy(p => p));
                Assert.Contains(Port, form.ComboBox2.Items.Cast<string>());
                Assert.Equal(0, form.ComboBox2.SelectedIndex);
                Assert.Equal(new[] { 0m, 0m, 0m, 100m }, new[] { form.NumericUpDown1.Value, form.NumericUpDown2.Value, form.NumericUpDown3.Value, form.NumericUpDown4.Value });
            }
        }

        [Fact]
        public void StartWithNoPortSaysThePortCannotBeOpened()
        {
            using (var form = ShowForm(1000, 1003, 1))
            {
                // With no port selected, Start shows the message, keeps itself enabled and Pause
                // disabled, and sends nothing.
                form.ComboBox2.SelectedIndex = -1;
                Assert.Equal("COMポートがオープンできません。", MessageOf(form.Button1.PerformClick));
                Assert.True(form.Button1.Enabled);
                Assert.False(form.Button2.Enabled);
                Assert.Equal("", Received());
            }
        }

        [Fact]
        public void SweepUpSendsEachStepThenStops()
        {
            using (var form = ShowForm(1000, 1003, 1))
            {
                form.Button1.PerformClick();
                Assert.False(form.Button1.Enabled);
                Assert.True(form.Button2.Enabled);
                // Start becoming enabled again marks the end of the sweep.
                Assert.True(Pump(() => form.Button1.Enabled));
                // After the A comes one command per step from 1000 to 1003, each made of the
                // letter A and the frequency in nine digits.
                AssertReceived("AA000001000A000001001A000001002A000001003");
                // The label shows the last frequency sent, 1003, in groups of three digits.
                Assert.Equal("000,001,003Hz", form.ToolStripStatusLabel1.Text);
                Assert.False(form.SerialPort1.IsOpen);
                Assert.False(form.Button2.Enabled);
                Assert.True(form.Button3.Enabled);
            }
        }

        [Fact]
        public void SweepDownUsesTheUnitAndOutputChosen()
        {
            using (var form = ShowForm(7, 5, 1))
            {
                // Together these options turn 7 into C007000000, a letter C and a value scaled by
                // 1000. Because stop is below start, the sweep counts down 7, 6, 5.
                form.RadioButton3.PerformClick();
                form.RadioButton9.PerformClick();
                form.Button1.PerformClick();
                Assert.True(Pump(() => form.Button1.Enabled));
                AssertReceived("AC007000000C006000000C005000000");
            }
        }

        [Fact]
        public void StepZeroSendsTheStartFrequencyEveryInterval()
        {
            using (var form = ShowForm(1000, 1003, 0))
            {
                form.Button1.PerformClick();
                // With step 0 the frequency never moves and the sweep never ends. The wait is for
                // the A plus six commands, 1 + 10 * 6 = 61 characters.
                Assert.True(Pump(() => Received().Length >= 1 + 10 * 6));
                Assert.Matches("^A(A000001000)+$", Received());
                Assert.False(form.Button1.Enabled);
            }
        }

        [Fact]
        public void PauseKeepsThePortOpenAndResumeGoesOnFromThere()
        {
            using (var form = ShowForm(1000, 1005, 1))
            {
                form.Button3.PerformClick();
                // Pressing Resume before any Start leaves the timer off and Start enabled.
                Assert.False(form.Timer1.Enabled);
                Assert.True(form.Button1.Enabled);
                form.Button1.PerformClick();
                Assert.True(Pump(() => Received().Length >= 1 + 10 * 2));
                form.Button2.PerformClick();
                // The log stays the same across two 300 ms windows, which shows that nothing is
                // sent while paused even though the port stays open.
                Pump(() => false, 300);
                string paused = Received();
                Pump(() => false, 300);
                Assert.Equal(paused, Received());
                Assert.True(form.SerialPort1.IsOpen);
                form.Button3.PerformClick();
                Assert.True(Pump(() => form.Button1.Enabled));
                // Resume goes on from the step where the sweep stopped and sends no second A.
                AssertReceived("AA000001000A000001001A000001002A000001003A000001004A000001005");
            }
        }

        [Fact]
        public void RepeatStartsAgainPastTheStop()
        {
            using (var form = ShowForm(1000, 1001, 1))
            {
                // With repeat on, the step past 1001 goes back to 1000 instead of ending the
                // sweep.
                form.CheckBox2.Checked = true;
                form.Button1.PerformClick();
                Assert.True(Pump(() => Received().Length >= 1 + 10 * 5));
                Assert.StartsWith("AA000001000A000001001A000001000A000001001A000001000", Received());
                Assert.False(form.Button1.Enabled);
            }
        }

        [Fact]
        public void StepIntervalSetsTheTimeBetweenCommandsAlsoDuringASweep()
        {
            using (var form = ShowForm(1000, 1003, 0))
            {
                form.NumericUpDown4.Value = 10000;
                form.Button1.PerformClick();
                Pump(() => false, 1000);
                // Only the A arrives within the first second, so the first command waits for a
                // tick. Setting 50 in mid-sweep must then bring ten commands within five seconds.
                Assert.Equal("A", Received());
                form.NumericUpDown4.Value = 50;
                Assert.True(Pump(() => Received().Length >= 1 + 10 * 10, 5000));
            }
        }

        [Fact]
        public void ExitSendsBWhetherThePortWasOpenOrNotAndCloses()
        {
            using (var form = ShowForm(1000, 1003, 0))
            {
                // Exit without Start still sends B and disposes the form.
                form.Button4.PerformClick();
                Assert.True(form.IsDisposed);
                AssertReceived("B");
            }
            using (var form = ShowForm(1000, 1003, 0))
            {
                form.Button1.PerformClick();
                Assert.True(Pump(() => Received().Length >= 1 + 10));
                form.Button4.PerformClick();
                Assert.True(form.IsDisposed);
                // The B may reach the log after the form is gone, so the wait runs past disposal.
                Assert.True(Pump(() => Received().EndsWith("B"), 3000));
                Assert.Matches("^A(A000001000)+B$", Received());
            }
        }

        [Fact]
        public void StartEqualToStopSaysSoAndSweepsNothing()
        {
            using (var form = ShowForm(1000, 1000, 1))
            {
                // The A still reaches the log, then the port is closed and Start is enabled again.
                Assert.Equal("スタートとストップの周波数が同じです。", MessageOf(form.Button1.PerformClick));
                Assert.False(form.SerialPort1.IsOpen);
                Assert.True(form.Button1.Enabled);
                // This wait shows that no command follows the A.
                Pump(() => false, 300);
                AssertReceived("A");
            }
        }
    }
}
