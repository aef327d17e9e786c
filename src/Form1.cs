/*
 * Drives a frequency sweep over a serial port from a Windows Forms window. The start, stop and
 * step inputs, the unit choice and the step interval are copied into fields by their change
 * handlers, and Timer1 reads those fields on every tick. Button1 opens the selected port and
 * starts the timer. Each tick writes one frame (a channel letter plus a zero-padded frequency),
 * moves the current value one step toward the stop value, and calls all_stop once it passes it.
 * Button2 pauses, Button3 resumes from the current value, and Button4 writes a final command,
 * closes the port and closes the window; Timer2 runs on its own and writes a level frame only when
 * its flag is set.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace N_VFO_01_SEEP
{
    /// <summary>
    /// Holds all sweep state in plain fields shared by the UI handlers and both timers. Windows
    /// Forms timers tick on the UI thread, so these fields are read and written from one thread
    /// only.
    /// </summary>
    [DesignerGenerated]
    public class Form1 : Form
    {
        /// <summary>
        /// Sweep start in the selected unit, mirrored from NumericUpDown1. out_f restarts here on
        /// Button1 and on every repeat.
        /// </summary>
        private double start_f;
        /// <summary>
        /// Sweep end in the same unit, from NumericUpDown2. Comparing it with start_f chooses the
        /// sweep direction on every tick, not once at start.
        /// </summary>
        private double stop_f;
        /// <summary>
        /// Amount out_f moves per tick, from NumericUpDown3 (minimum 0). With 0, out_f never passes
        /// stop_f, so the same frequency is sent on every tick until the sweep is paused.
        /// </summary>
        private double step_f;
        /// <summary>
        /// Tick period of Timer1 in milliseconds. The constructor's 100 matches the design value of
        /// NumericUpDown4, whose minimum of 50 keeps the interval positive.
        /// </summary>
        private int step_time;
        /// <summary>
        /// Level sent by Timer2 as five zero-padded digits; 100 becomes M00100.
        /// </summary>
        private int out_level;
        /// <summary>
        /// Marks out_level as pending. Timer2 clears it after one write, so each pending level goes
        /// out at most once.
        /// </summary>
        private bool out_level_updt;
        /// <summary>
        /// Current sweep value in the selected unit. Timer1 sends it first and advances it
        /// afterwards, so the status line always shows the value just sent, not the next one.
        /// </summary>
        private double out_f;
        /// <summary>
        /// Unit multiplier applied to out_f just before formatting: 1 for Hz, 1000 for kHz, 1000000
        /// for MHz, set by RadioButton1 to RadioButton3.
        /// </summary>
        private double fact;
        /// <summary>
        /// True only between a pause by Button2 and the next resume by Button3, so Button3 cannot
        /// start a sweep that was never begun.
        /// </summary>
        private bool resume_on;

        /// <summary>
        /// Owns the serial port and both timers, so Dispose releases them together with the form.
        /// </summary>
        private IContainer components;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Label3")]
        private Label _Label3;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Label4")]
        private Label _Label4;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Label1")]
        private Label _Label1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Button1")]
        private Button _Button1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Button2")]
        private Button _Button2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Button3")]
        private Button _Button3;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("NumericUpDown4")]
        private NumericUpDown _NumericUpDown4;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Label2")]
        private Label _Label2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Label9")]
        private Label _Label9;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("StatusStrip1")]
        private StatusStrip _StatusStrip1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("ToolStripStatusLabel1")]
        private ToolStripStatusLabel _ToolStripStatusLabel1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("ComboBox2")]
        private ComboBox _ComboBox2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("CheckBox2")]
        private CheckBox _CheckBox2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("SerialPort1")]
        private SerialPort _SerialPort1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Button4")]
        private Button _Button4;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Timer1")]
        private Timer _Timer1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Timer2")]
        private Timer _Timer2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("NumericUpDown1")]
        private NumericUpDown _NumericUpDown1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("NumericUpDown2")]
        private NumericUpDown _NumericUpDown2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("NumericUpDown3")]
        private NumericUpDown _NumericUpDown3;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("RadioButton1")]
        private RadioButton _RadioButton1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("RadioButton2")]
        private RadioButton _RadioButton2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("RadioButton3")]
        private RadioButton _RadioButton3;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("GroupBox1")]
        private GroupBox _GroupBox1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Label6")]
        private Label _Label6;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("GroupBox2")]
        private GroupBox _GroupBox2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("RadioButton6")]
        private RadioButton _RadioButton6;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("RadioButton5")]
        private RadioButton _RadioButton5;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("RadioButton4")]
        private RadioButton _RadioButton4;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("GroupBox3")]
        private GroupBox _GroupBox3;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("RadioButton9")]
        private RadioButton _RadioButton9;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("RadioButton8")]
        private RadioButton _RadioButton8;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("RadioButton7")]
        private RadioButton _RadioButton7;

        /// <summary>
        /// Sets defaults before InitializeComponent. Design-time values then pass through the
        /// change handlers, and Form1_Load later pushes start, stop, step and interval back into
        /// the inputs.
        /// </summary>
        public Form1()
        {
            Load += new EventHandler(Form1_Load);
            Closed += new EventHandler(Form1_Closed);
            start_f = 0.0;
            stop_f = 0.0;
            step_f = 0.0;
            step_time = 100;
            out_level = 100;
            out_level_updt = false;
            out_f = 0.0;
            fact = 1.0;
            resume_on = false;
            InitializeComponent();
        }

        /// <summary>
        /// Copies the field values into the inputs, which raises their ValueChanged handlers and
        /// writes the same values back. It then refills the port list with the names the system
        /// currently reports.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            NumericUpDown1.Value = new decimal(start_f);
            NumericUpDown2.Value = new decimal(stop_f);
            NumericUpDown3.Value = new decimal(step_f);
            NumericUpDown4.Value = new decimal(step_time);
            string[] portNames = SerialPort.GetPortNames();
            ComboBox2.Items.Clear();
            foreach (string item in portNames)
                ComboBox2.Items.Add(item);
            // ComboBox2 is sorted, so index 0 is the first name in sorted order. With no ports
            // nothing is selected, and the SelectedItem.ToString calls in Button1 and Button4 then
            // throw inside their try blocks.
            if (ComboBox2.Items.Count > 0)
                ComboBox2.SelectedIndex = 0;
        }

        /// <summary>
        /// Starts a sweep from start_f. Any open port is closed first so that a different choice in
        /// ComboBox2 takes effect on reopen. A failed open, including an empty port list, shows a
        /// message box and leaves the timer and buttons unchanged.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            if (SerialPort1.IsOpen)
                SerialPort1.Close();
            try
            {
                SerialPort1.PortName = ComboBox2.SelectedItem.ToString();
                SerialPort1.Open();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox("COMポートがオープンできません。", MsgBoxStyle.OkOnly);
                ProjectData.ClearProjectError();
                return;
            }
            // The A command is written as soon as the port opens, before start and stop are
            // compared, so it is sent even when the sweep is then refused.
            this.data_out("A");
            // Equal start and stop values are refused: the port is closed again and nothing is
            // scheduled.
            if (start_f == stop_f)
            {
                Interaction.MsgBox("スタートとストップの周波数が同じです。");
                SerialPort1.Close();
            }
            else
            {
                // Starting always begins at start_f, even after a pause; only Button3 continues
                // from the current out_f.
                out_f = start_f;
                // The interval is set before enabling, so the first tick arrives one step_time
                // after the click rather than at once.
                Timer1.Interval = step_time;
                Timer1.Enabled = true;
                // While running, start is disabled, pause enabled and resume disabled; Button2 and
                // all_stop restore the idle states.
                Button1.Enabled = false;
                Button2.Enabled = true;
                Button3.Enabled = false;
            }
        }

        /// <summary>
        /// Takes effect immediately, also in the middle of a sweep. The control keeps the value
        /// between 50 and 10000, so Interval is never zero.
        /// </summary>
        private void NumericUpDown4_ValueChanged(object sender, EventArgs e)
        {
            step_time = Convert.ToInt32(NumericUpDown4.Value);
            Timer1.Interval = step_time;
        }

        /// <summary>
        /// Ends or restarts the sweep once out_f has passed stop_f; Timer1_Tick calls it after the
        /// last frame was already written. Without the repeat box it closes the port, stops Timer1
        /// and restores the idle buttons. With it, the port stays open and out_f jumps back to
        /// start_f, so the next tick sends the start value again and the sweep loops until Button2
        /// pauses it.
        /// </summary>
        public void all_stop()
        {
            if (!CheckBox2.Checked)
            {
                SerialPort1.Close();
                Timer1.Enabled = false;
                Button1.Enabled = true;
                Button2.Enabled = false;
                Button3.Enabled = true;
            }
            else
                out_f = start_f;
        }

        /// <summary>
        /// Sends the current value, then steps it. The value is scaled by fact and formatted after
        /// the letter of the checked output: out_f 7 with MHz gives data 7000000 and the frame
        /// A007000000. Values above 999999999, such as 160000000 in MHz, print with more than nine
        /// digits.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            double data = out_f * fact;
            string buff = "";
            // While the port is closed nothing is written or displayed, but out_f still advances
            // below.
            if (SerialPort1.IsOpen)
            {
                // RadioButton7 to RadioButton9 share GroupBox3, so one letter, A, B or C, prefixes
                // the frame.
                if (RadioButton7.Checked)
                    buff = "A" + data.ToString("000000000");
                if (RadioButton8.Checked)
                    buff = "B" + data.ToString("000000000");
                if (RadioButton9.Checked)
                    buff = "C" + data.ToString("000000000");
                // The comma in the format is the culture's group separator, so 7000000 shows as
                // 007,000,000Hz under a comma culture.
                ToolStripStatusLabel1.Text = data.ToString("000,000,000Hz");
                this.data_out(buff);
            }
            // Direction is decided from the live start and stop fields on every tick: start below
            // stop counts up, otherwise down. With start 100, stop 300 and step 100, the ticks
            // send 100, 200 and 300. After the third tick out_f is 400, which passes 300, so
            // all_stop runs. A stop value that lands exactly on a step is therefore still sent.
            if (start_f < stop_f)
            {
                out_f += step_f;
                if (stop_f < out_f)
                    all_stop();
            }
            else
            {
                // Counting down mirrors this: from 300 to 100 by 100 sends 300, 200 and 100, then
                // 0 falls below 100 and ends the sweep.
                out_f -= step_f;
                if (stop_f > out_f)
                    all_stop();
            }
        }

        /// <summary>
        /// Pauses without closing the port and marks the sweep as resumable. out_f keeps its next
        /// value, so Button3 continues from there, while Button1 starts over from start_f.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            Timer1.Enabled = false;
            Button1.Enabled = true;
            Button2.Enabled = false;
            Button3.Enabled = true;
            resume_on = true;
        }

        /// <summary>
        /// Resumes only after a pause; otherwise the click is ignored. It re-enables Timer1 without
        /// reopening the port, relying on the port Button2 left open.
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
            if (!resume_on)
                return;
            resume_on = false;
            Timer1.Enabled = true;
            Button1.Enabled = false;
            Button2.Enabled = true;
            Button3.Enabled = false;
        }

        /// <summary>
        /// Sends B before closing the window. If the port is open, B is written directly. Otherwise
        /// the selected port is opened just for this write, and any failure there, including an
        /// empty port list, is swallowed so the window still closes.
        /// </summary>
        private void Button4_Click(object sender, EventArgs e)
        {
            if (SerialPort1.IsOpen)
            {
                this.data_out("B");
                SerialPort1.Close();
            }
            else
            {
                try
                {
                    SerialPort1.PortName = ComboBox2.SelectedItem.ToString();
                    SerialPort1.Open();
                    this.data_out("B");
                    SerialPort1.Close();
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
            }
            // The window closes in every case, after any B write.
            Close();
        }

        /// <summary>
        /// Runs every 300 ms from start-up, independently of the sweep. It writes only when the
        /// port is open and out_level_updt is set. The flag stays set while the port is closed, so
        /// a pending level goes out on the first tick after the port opens.
        /// </summary>
        private void Timer2_Tick(object sender, EventArgs e)
        {
            if (!SerialPort1.IsOpen || !out_level_updt)
                return;
            // Five zero-padded digits: 100 gives M00100, and values above 99999 print more digits.
            string buff = "M" + out_level.ToString("00000");
            this.data_out(buff);
            out_level_updt = false;
        }

        /// <summary>
        /// Single write path for every frame. It drops the text when the port is closed, so callers
        /// need not check. SerialPort.Write adds no line ending, so consecutive frames are
        /// separated only by the time between writes.
        /// </summary>
        public void data_out(string buff)
        {
            if (SerialPort1.IsOpen)
                SerialPort1.Write(buff);
        }

        /// <summary>
        /// Stores the start as a double. A change in the middle of a sweep can flip the direction
        /// test in Timer1_Tick on the next tick.
        /// </summary>
        private void NumericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            start_f = Convert.ToDouble(NumericUpDown1.Value);
        }

        private void NumericUpDown2_ValueChanged(object sender, EventArgs e)
        {
            stop_f = Convert.ToDouble(NumericUpDown2.Value);
        }

        /// <summary>
        /// A new step size applies from the next tick.
        /// </summary>
        private void NumericUpDown3_ValueChanged(object sender, EventArgs e)
        {
            step_f = Convert.ToDouble(NumericUpDown3.Value);
        }

        /// <summary>
        /// Runs on both check and uncheck. Each unit handler assigns its own factor, and only the
        /// value held when a tick runs reaches the frame.
        /// </summary>
        private void RadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            fact = 1.0;
        }

        private void RadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            fact = 1000.0;
        }

        private void RadioButton3_CheckedChanged(object sender, EventArgs e)
        {
            fact = 1000000.0;
        }

        private void Form1_Closed(object sender, EventArgs e)
        {
        }

        private void Label5_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the components container, and with it the port and timers, only on an explicit
        /// dispose. base.Dispose sits in finally so the form is released even if that throws.
        /// </summary>
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (!disposing || components == null)
                    return;
                components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Creates and lays out the controls. Assigning each control through its property attaches
        /// its handler, so design-time values such as NumericUpDown4 = 100 and the checked
        /// RadioButton1 can already reach the handlers. It sets the port to 115200 baud, starts
        /// Timer2 at 300 ms, and caps the three frequency inputs at 160000000 with the default
        /// minimum of 0.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            components = new Container();
            Label3 = new Label();
            Label4 = new Label();
            Label1 = new Label();
            Button1 = new Button();
            Button2 = new Button();
            Button3 = new Button();
            NumericUpDown4 = new NumericUpDown();
            Label2 = new Label();
            Label9 = new Label();
            StatusStrip1 = new StatusStrip();
            ToolStripStatusLabel1 = new ToolStripStatusLabel();
            ComboBox2 = new ComboBox();
            CheckBox2 = new CheckBox();
            SerialPort1 = new SerialPort(components);
            Button4 = new Button();
            NumericUpDown1 = new NumericUpDown();
            NumericUpDown2 = new NumericUpDown();
            NumericUpDown3 = new NumericUpDown();
            RadioButton1 = new RadioButton();
            RadioButton2 = new RadioButton();
            RadioButton3 = new RadioButton();
            GroupBox1 = new GroupBox();
            Label6 = new Label();
            GroupBox2 = new GroupBox();
            RadioButton6 = new RadioButton();
            RadioButton5 = new RadioButton();
            RadioButton4 = new RadioButton();
            GroupBox3 = new GroupBox();
            RadioButton9 = new RadioButton();
            RadioButton8 = new RadioButton();
            RadioButton7 = new RadioButton();
            Timer1 = new Timer(components);
            Timer2 = new Timer(components);
            ((ISupportInitialize)NumericUpDown4).BeginInit();
            StatusStrip1.SuspendLayout();
            ((ISupportInitialize)NumericUpDown1).BeginInit();
            ((ISupportInitialize)NumericUpDown2).BeginInit();
            ((ISupportInitialize)NumericUpDown3).BeginInit();
            GroupBox1.SuspendLayout();
            GroupBox2.SuspendLayout();
            GroupBox3.SuspendLayout();
            SuspendLayout();
            Label3.AutoSize = true;
            Label3.Location = new Point(12, 23);
            Label3.Name = "Label3";
            Label3.Size = new Size(40, 12);
            Label3.TabIndex = 7;
            Label3.Text = "スタート";
            Label4.AutoSize = true;
            Label4.Location = new Point(12, 54);
            Label4.Name = "Label4";
            Label4.Size = new Size(38, 12);
            Label4.TabIndex = 10;
            Label4.Text = "ストップ";
            Label1.AutoSize = true;
            Label1.Location = new Point(12, 85);
            Label1.Name = "Label1";
            Label1.Size = new Size(39, 12);
            Label1.TabIndex = 13;
            Label1.Text = "ステップ";
            Button1.Location = new Point(206, 195);
            Button1.Name = "Button1";
            Button1.Size = new Size(75, 23);
            Button1.TabIndex = 14;
            Button1.Text = "開始";
            Button1.UseVisualStyleBackColor = true;
            Button2.Enabled = false;
            Button2.Location = new Point(287, 195);
            Button2.Name = "Button2";
            Button2.Size = new Size(75, 23);
            Button2.TabIndex = 15;
            Button2.Text = "停止";
            Button2.UseVisualStyleBackColor = true;
            Button3.Location = new Point(206, 224);
            Button3.Name = "Button3";
            Button3.Size = new Size(75, 23);
            Button3.TabIndex = 16;
            Button3.Text = "再開";
            Button3.UseVisualStyleBackColor = true;
            NumericUpDown4.Increment = new Decimal(new int[4]
            {
         100,
         0,
         0,
         0
            });
            NumericUpDown4.Location = new Point(135, 197);
            NumericUpDown4.Maximum = new Decimal(new int[4]
            {
         10000,
         0,
         0,
         0
            });
            NumericUpDown4.Minimum = new Decimal(new int[4]
            {
         50,
         0,
         0,
         0
            });
            NumericUpDown4.Name = "NumericUpDown4";
            NumericUpDown4.Size = new Size(58, 19);
            NumericUpDown4.TabIndex = 17;
            NumericUpDown4.Value = new Decimal(new int[4]
            {
         100,
         0,
         0,
         0
            });
            Label2.AutoSize = true;
            Label2.Location = new Point(15, 200);
            Label2.Name = "Label2";
            Label2.Size = new Size(86, 12);
            Label2.TabIndex = 18;
            Label2.Text = "ステップ間隔(ms)";
            Label9.AutoSize = true;
            Label9.Location = new Point(212, 60);
            Label9.Name = "Label9";
            Label9.Size = new Size(69, 12);
            Label9.TabIndex = 23;
            Label9.Text = "シリアルポート";
            StatusStrip1.ImageScalingSize = new Size(20, 20);
            StatusStrip1.Items.AddRange(new ToolStripItem[1]
            {
         ToolStripStatusLabel1
            });
            StatusStrip1.Location = new Point(0, 283);
            StatusStrip1.Name = "StatusStrip1";
            StatusStrip1.Size = new Size(421, 22);
            StatusStrip1.TabIndex = 26;
            StatusStrip1.Text = "StatusStrip1";
            ToolStripStatusLabel1.Name = "ToolStripStatusLabel1";
            ToolStripStatusLabel1.Size = new Size(0, 17);
            ComboBox2.FormattingEnabled = true;
            ComboBox2.Location = new Point(287, 56);
            ComboBox2.Name = "ComboBox2";
            ComboBox2.Size = new Size(75, 20);
            ComboBox2.Sorted = true;
            ComboBox2.TabIndex = 27;
            CheckBox2.AutoSize = true;
            CheckBox2.Location = new Point(213, 153);
            CheckBox2.Name = "CheckBox2";
            CheckBox2.Size = new Size(65, 16);
            CheckBox2.TabIndex = 30;
            CheckBox2.Text = "繰り返し";
            CheckBox2.UseVisualStyleBackColor = true;
            SerialPort1.BaudRate = 115200;
            Button4.Location = new Point(287, 224);
            Button4.Name = "Button4";
            Button4.Size = new Size(75, 23);
            Button4.TabIndex = 35;
            Button4.Text = "終了";
            Button4.UseVisualStyleBackColor = true;
            Timer2.Enabled = true;
            Timer2.Interval = 300;
            NumericUpDown1.Location = new Point(60, 20);
            NumericUpDown1.Maximum = new Decimal(new int[4]
            {
         160000000,
         0,
         0,
         0
            });
            NumericUpDown1.Name = "NumericUpDown1";
            NumericUpDown1.Size = new Size(120, 19);
            NumericUpDown1.TabIndex = 36;
            NumericUpDown2.Location = new Point(60, 51);
            NumericUpDown2.Maximum = new Decimal(new int[4]
            {
         160000000,
         0,
         0,
         0
            });
            NumericUpDown2.Name = "NumericUpDown2";
            NumericUpDown2.Size = new Size(120, 19);
            NumericUpDown2.TabIndex = 37;
            NumericUpDown3.Location = new Point(60, 82);
            NumericUpDown3.Maximum = new Decimal(new int[4]
            {
         160000000,
         0,
         0,
         0
            });
            NumericUpDown3.Name = "NumericUpDown3";
            NumericUpDown3.Size = new Size(120, 19);
            NumericUpDown3.TabIndex = 38;
            RadioButton1.AutoSize = true;
            RadioButton1.Checked = true;
            RadioButton1.Location = new Point(8, 18);
            RadioButton1.Name = "RadioButton1";
            RadioButton1.Size = new Size(36, 16);
            RadioButton1.TabIndex = 39;
            RadioButton1.TabStop = true;
            RadioButton1.Text = "Hz";
            RadioButton1.UseVisualStyleBackColor = true;
            RadioButton2.AutoSize = true;
            RadioButton2.Location = new Point(50, 18);
            RadioButton2.Name = "RadioButton2";
            RadioButton2.Size = new Size(43, 16);
            RadioButton2.TabIndex = 40;
            RadioButton2.Text = "KHz";
            RadioButton2.UseVisualStyleBackColor = true;
            RadioButton3.AutoSize = true;
            RadioButton3.Location = new Point(99, 18);
            RadioButton3.Name = "RadioButton3";
            RadioButton3.Size = new Size(45, 16);
            RadioButton3.TabIndex = 41;
            RadioButton3.Text = "MHz";
            RadioButton3.UseVisualStyleBackColor = true;
            GroupBox1.Controls.Add(RadioButton1);
            GroupBox1.Controls.Add(RadioButton3);
            GroupBox1.Controls.Add(RadioButton2);
            GroupBox1.Location = new Point(205, 10);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new Size(159, 40);
            GroupBox1.TabIndex = 42;
            GroupBox1.TabStop = false;
            GroupBox1.Text = "単位";
            Label6.AutoSize = true;
            Label6.Location = new Point(58, 107);
            Label6.Name = "Label6";
            Label6.Size = new Size(140, 12);
            Label6.TabIndex = 44;
            Label6.Text = "※ステップ=0Hz 固定周波数";
            GroupBox2.Controls.Add(RadioButton6);
            GroupBox2.Controls.Add(RadioButton5);
            GroupBox2.Controls.Add(RadioButton4);
            GroupBox2.Location = new Point(206, 82);
            GroupBox2.Name = "GroupBox2";
            GroupBox2.Size = new Size(200, 34);
            GroupBox2.TabIndex = 45;
            GroupBox2.TabStop = false;
            GroupBox2.Text = "発振方向";
            RadioButton6.AutoSize = true;
            RadioButton6.Location = new Point(118, 12);
            RadioButton6.Name = "RadioButton6";
            RadioButton6.Size = new Size(75, 16);
            RadioButton6.TabIndex = 2;
            RadioButton6.TabStop = true;
            RadioButton6.Text = "アップダウン";
            RadioButton6.UseVisualStyleBackColor = true;
            RadioButton5.AutoSize = true;
            RadioButton5.Location = new Point(62, 11);
            RadioButton5.Name = "RadioButton5";
            RadioButton5.Size = new Size(50, 16);
            RadioButton5.TabIndex = 1;
            RadioButton5.TabStop = true;
            RadioButton5.Text = "ダウン";
            RadioButton5.UseVisualStyleBackColor = true;
            RadioButton4.AutoSize = true;
            RadioButton4.Checked = true;
            RadioButton4.Location = new Point(7, 12);
            RadioButton4.Name = "RadioButton4";
            RadioButton4.Size = new Size(48, 16);
            RadioButton4.TabIndex = 0;
            RadioButton4.TabStop = true;
            RadioButton4.Text = "アップ";
            RadioButton4.UseVisualStyleBackColor = true;
            GroupBox3.Controls.Add(RadioButton9);
            GroupBox3.Controls.Add(RadioButton8);
            GroupBox3.Controls.Add(RadioButton7);
            GroupBox3.Location = new Point(10, 135);
            GroupBox3.Name = "GroupBox3";
            GroupBox3.Size = new Size(167, 45);
            GroupBox3.TabIndex = 46;
            GroupBox3.TabStop = false;
            GroupBox3.Text = "出力";
            RadioButton9.AutoSize = true;
            RadioButton9.Location = new Point(122, 18);
            RadioButton9.Name = "RadioButton9";
            RadioButton9.Size = new Size(31, 16);
            RadioButton9.TabIndex = 2;
            RadioButton9.Text = "C";
            RadioButton9.UseVisualStyleBackColor = true;
            RadioButton8.AutoSize = true;
            RadioButton8.Location = new Point(67, 18);
            RadioButton8.Name = "RadioButton8";
            RadioButton8.Size = new Size(31, 16);
            RadioButton8.TabIndex = 1;
            RadioButton8.Text = "B";
            RadioButton8.UseVisualStyleBackColor = true;
            RadioButton7.AutoSize = true;
            RadioButton7.Checked = true;
            RadioButton7.Location = new Point(11, 18);
            RadioButton7.Name = "RadioButton7";
            RadioButton7.Size = new Size(31, 16);
            RadioButton7.TabIndex = 0;
            RadioButton7.TabStop = true;
            RadioButton7.Text = "A";
            RadioButton7.UseVisualStyleBackColor = true;
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(421, 305);
            Controls.Add(GroupBox3);
            Controls.Add(GroupBox2);
            Controls.Add(Label6);
            Controls.Add(GroupBox1);
            Controls.Add(NumericUpDown3);
            Controls.Add(NumericUpDown2);
            Controls.Add(NumericUpDown1);
            Controls.Add(Button4);
            Controls.Add(CheckBox2);
            Controls.Add(ComboBox2);
            Controls.Add(StatusStrip1);
            Controls.Add(Label9);
            Controls.Add(Label2);
            Controls.Add(NumericUpDown4);
            Controls.Add(Button3);
            Controls.Add(Button2);
            Controls.Add(Button1);
            Controls.Add(Label1);
            Controls.Add(Label4);
            Controls.Add(Label3);
            Name = "Form1";
            Text = "N-VFO-01-SWEEP  Ver1.0";
            ((ISupportInitialize)NumericUpDown4).EndInit();
            StatusStrip1.ResumeLayout(false);
            StatusStrip1.PerformLayout();
            ((ISupportInitialize)NumericUpDown1).EndInit();
            ((ISupportInitialize)NumericUpDown2).EndInit();
            ((ISupportInitialize)NumericUpDown3).EndInit();
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            GroupBox2.ResumeLayout(false);
            GroupBox2.PerformLayout();
            GroupBox3.ResumeLayout(false);
            GroupBox3.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Properties without handlers only store the control; the lock matches the wired setters.
        /// </summary>
        internal virtual Label Label3
        {
            get
            {
                return _Label3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
        }

        internal virtual Label Label4
        {
            get
            {
                return _Label4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label4 = value;
            }
        }

        internal virtual Label Label1
        {
            get
            {
                return _Label1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        /// <summary>
        /// Every control property with a handler follows this pattern. The setter detaches the
        /// handler from the control being replaced and attaches it to the new one, so a swap never
        /// leaves a second subscription, and assigning null only detaches. Synchronized locks on
        /// the form instance during the swap.
        /// </summary>
        internal virtual Button Button1
        {
            get
            {
                return _Button1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = new EventHandler(Button1_Click);
                Button button = _Button1;
                if (button != null)
                    button.Click -= eventHandler;
                _Button1 = value;
                Button button2 = _Button1;
                if (button2 == null)
                    return;
                button2.Click += eventHandler;
            }
        }

        internal virtual Button Button2
        {
            get
            {
                return _Button2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = new EventHandler(Button2_Click);
                Button button = _Button2;
                if (button != null)
                    button.Click -= eventHandler;
                _Button2 = value;
                Button button2 = _Button2;
                if (button2 == null)
                    return;
                button2.Click += eventHandler;
            }
        }

        internal virtual Button Button3
        {
            get
            {
                return _Button3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = new EventHandler(Button3_Click);
                Button button = _Button3;
                if (button != null)
                    button.Click -= eventHandler;
                _Button3 = value;
                Button button2 = _Button3;
                if (button2 == null)
                    return;
                button2.Click += eventHandler;
            }
        }

        internal virtual NumericUpDown NumericUpDown4
        {
            get
            {
                return _NumericUpDown4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = new EventHandler(NumericUpDown4_ValueChanged);
                NumericUpDown numericUpDown = _NumericUpDown4;
                if (numericUpDown != null)
                    numericUpDown.ValueChanged -= eventHandler;
                _NumericUpDown4 = value;
                NumericUpDown numericUpDown2 = _NumericUpDown4;
                if (numericUpDown2 == null)
                    return;
                numericUpDown2.ValueChanged += eventHandler;
            }
        }

        internal virtual Label Label2
        {
            get
            {
                return _Label2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }

        internal virtual Label Label9
        {
            get
            {
                return _Label9;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label9 = value;
            }
        }

        internal virtual StatusStrip StatusStrip1
        {
            get
            {
                return _StatusStrip1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _StatusStrip1 = value;
            }
        }

        /// <summary>
        /// Written by Timer1_Tick with the scaled value of the frame just sent.
        /// </summary>
        internal virtual ToolStripStatusLabel ToolStripStatusLabel1
        {
            get
            {
                return _ToolStripStatusLabel1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToolStripStatusLabel1 = value;
            }
        }

        /// <summary>
        /// Its SelectedItem supplies the port name to Button1 and Button4.
        /// </summary>
        internal virtual ComboBox ComboBox2
        {
            get
            {
                return _ComboBox2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ComboBox2 = value;
            }
        }

        /// <summary>
        /// Read only by all_stop at the end of each pass.
        /// </summary>
        internal virtual CheckBox CheckBox2
        {
            get
            {
                return _CheckBox2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CheckBox2 = value;
            }
        }

        /// <summary>
        /// No events are wired here; all port use goes through IsOpen checks, Open, Close and
        /// data_out.
        /// </summary>
        internal virtual SerialPort SerialPort1
        {
            get
            {
                return _SerialPort1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _SerialPort1 = value;
            }
        }

        internal virtual Button Button4
        {
            get
            {
                return _Button4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = new EventHandler(Button4_Click);
                Button button = _Button4;
                if (button != null)
                    button.Click -= eventHandler;
                _Button4 = value;
                Button button2 = _Button4;
                if (button2 == null)
                    return;
                button2.Click += eventHandler;
            }
        }

        /// <summary>
        /// Public, unlike the other controls, but wired the same way: assigning a new Timer moves
        /// the Tick handler to it. Button1 sets Interval and Enabled on whichever timer is assigned
        /// when it runs.
        /// </summary>
        public virtual Timer Timer1
        {
            get
            {
                return _Timer1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = new EventHandler(Timer1_Tick);
                Timer timer = _Timer1;
                if (timer != null)
                    timer.Tick -= eventHandler;
                _Timer1 = value;
                Timer timer2 = _Timer1;
                if (timer2 == null)
                    return;
                timer2.Tick += eventHandler;
            }
        }

        /// <summary>
        /// Swapping this timer moves the Tick handler, but the 300 ms interval and the enabled
        /// state set in InitializeComponent stay with the old instance.
        /// </summary>
        internal virtual Timer Timer2
        {
            get
            {
                return _Timer2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = new EventHandler(Timer2_Tick);
                Timer timer = _Timer2;
                if (timer != null)
                    timer.Tick -= eventHandler;
                _Timer2 = value;
                Timer timer2 = _Timer2;
                if (timer2 == null)
                    return;
                timer2.Tick += eventHandler;
            }
        }

        /// <summary>
        /// Its ValueChanged keeps start_f in step with the control, including the write made by
        /// Form1_Load.
        /// </summary>
        internal virtual NumericUpDown NumericUpDown1
        {
            get
            {
                return _NumericUpDown1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = new EventHandler(NumericUpDown1_ValueChanged);
                NumericUpDown numericUpDown = _NumericUpDown1;
                if (numericUpDown != null)
                    numericUpDown.ValueChanged -= eventHandler;
                _NumericUpDown1 = value;
                NumericUpDown numericUpDown2 = _NumericUpDown1;
                if (numericUpDown2 == null)
                    return;
                numericUpDown2.ValueChanged += eventHandler;
            }
        }

        internal virtual NumericUpDown NumericUpDown2
        {
            get
            {
                return _NumericUpDown2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = new EventHandler(NumericUpDown2_ValueChanged);
                NumericUpDown numericUpDown = _NumericUpDown2;
                if (numericUpDown != null)
                    numericUpDown.ValueChanged -= eventHandler;
                _NumericUpDown2 = value;
                NumericUpDown numericUpDown2 = _NumericUpDown2;
                if (numericUpDown2 == null)
                    return;
                numericUpDown2.ValueChanged += eventHandler;
            }
        }

        internal virtual NumericUpDown NumericUpDown3
        {
            get
            {
                return _NumericUpDown3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = new EventHandler(NumericUpDown3_ValueChanged);
                NumericUpDown numericUpDown = _NumericUpDown3;
                if (numericUpDown != null)
                    numericUpDown.ValueChanged -= eventHandler;
                _NumericUpDown3 = value;
                NumericUpDown numericUpDown2 = _NumericUpDown3;
                if (numericUpDown2 == null)
                    return;
                numericUpDown2.ValueChanged += eventHandler;
            }
        }

        /// <summary>
        /// Checked at design time, so its handler sets fact to 1 at start-up, matching the
        /// constructor.
        /// </summary>
        internal virtual RadioButton RadioButton1
        {
            get
            {
                return _RadioButton1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = new EventHandler(RadioButton1_CheckedChanged);
                RadioButton radioButton = _RadioButton1;
                if (radioButton != null)
                    radioButton.CheckedChanged -= eventHandler;
                _RadioButton1 = value;
                RadioButton radioButton2 = _RadioButton1;
                if (radioButton2 == null)
                    return;
                radioButton2.CheckedChanged += eventHandler;
            }
        }

        internal virtual RadioButton RadioButton2
        {
            get
            {
                return _RadioButton2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = new EventHandler(RadioButton2_CheckedChanged);
                RadioButton radioButton = _RadioButton2;
                if (radioButton != null)
                    radioButton.CheckedChanged -= eventHandler;
                _RadioButton2 = value;
                RadioButton radioButton2 = _RadioButton2;
                if (radioButton2 == null)
                    return;
                radioButton2.CheckedChanged += eventHandler;
            }
        }

        internal virtual RadioButton RadioButton3
        {
            get
            {
                return _RadioButton3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = new EventHandler(RadioButton3_CheckedChanged);
                RadioButton radioButton = _RadioButton3;
                if (radioButton != null)
                    radioButton.CheckedChanged -= eventHandler;
                _RadioButton3 = value;
                RadioButton radioButton2 = _RadioButton3;
                if (radioButton2 == null)
                    return;
                radioButton2.CheckedChanged += eventHandler;
            }
        }

        internal virtual GroupBox GroupBox1
        {
            get
            {
                return _GroupBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox1 = value;
            }
        }

        internal virtual Label Label6
        {
            get
            {
                return _Label6;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label6 = value;
            }
        }

        internal virtual GroupBox GroupBox2
        {
            get
            {
                return _GroupBox2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox2 = value;
            }
        }

        internal virtual RadioButton RadioButton6
        {
            get
            {
                return _RadioButton6;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RadioButton6 = value;
            }
        }

        internal virtual RadioButton RadioButton5
        {
            get
            {
                return _RadioButton5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RadioButton5 = value;
            }
        }

        internal virtual RadioButton RadioButton4
        {
            get
            {
                return _RadioButton4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RadioButton4 = value;
            }
        }

        internal virtual GroupBox GroupBox3
        {
            get
            {
                return _GroupBox3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox3 = value;
            }
        }

        /// <summary>
        /// Read directly by Timer1_Tick to choose the frame letter, so no handler is attached.
        /// </summary>
        internal virtual RadioButton RadioButton9
        {
            get
            {
                return _RadioButton9;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RadioButton9 = value;
            }
        }

        internal virtual RadioButton RadioButton8
        {
            get
            {
                return _RadioButton8;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RadioButton8 = value;
            }
        }

        /// <summary>
        /// Checked at design time, so frames start with A until another output is chosen.
        /// </summary>
        internal virtual RadioButton RadioButton7
        {
            get
            {
                return _RadioButton7;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RadioButton7 = value;
            }
        }
    }
}
