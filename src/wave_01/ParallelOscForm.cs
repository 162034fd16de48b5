/*
 * Animates two rotating vectors, A and B, and their vector sum, each beside a scrolling trace of
 * its vertical component. The Load handler builds the two Wave objects from the numeric controls
 * and hooks up painting. The paint handler then recomputes every vector tip from Wave state and
 * draws axes, circles, vectors and traces. Start resets everything and runs a 20 ms timer; each
 * tick advances both waves by one time step, appends one point to the sum trace and requests a
 * repaint. Stop halts and resets. Parameter controls write straight into the Wave objects and are
 * locked while the timer runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Tools;

namespace wave_01
{
    public class ParallelOscForm : Form
    {
        // wave A parameters
        private PointF vectA_origin;
        /// <summary>
        /// Recomputed on every paint from waveA's amplitude, phase and value, so the value set in
        /// Load is overwritten before it is drawn.
        /// </summary>
        private PointF vectA_endPoint;
        private Wave waveA;
        private Pen waveApen;

        // wave B parameters
        private PointF vectB_origin;
        private PointF vectB_endPoint;
        private Wave waveB;
        private Pen waveBpen;

        // wave A + B parameters
        private PointF vectAB_endPoint;
        private PointF vectAB_origin;
        /// <summary>
        /// Sum trace, holding one point per timer tick; it is kept here because neither Wave holds
        /// it, and it is cleared whenever the waves are reset.
        /// </summary>
        private List<PointF> waveAB;
        private Pen waveABpen;

        // Component Declarations
        private System.Windows.Forms.GroupBox groupBox_waveA;
        private System.Windows.Forms.Label label_waveArotate;
        private System.Windows.Forms.ComboBox comboBox_waveArotate;
        private System.Windows.Forms.NumericUpDown numUpDown_waveAamp;
        private System.Windows.Forms.NumericUpDown numUpDown_waveAperiod;
        private System.Windows.Forms.Label label_waveAphase;
        private System.Windows.Forms.NumericUpDown numUpDown_waveAphase;
        private System.Windows.Forms.Label label_waveAamp;
        private System.Windows.Forms.Label label_waveAperiod;

        private System.Windows.Forms.GroupBox groupBox_waveB;
        private System.Windows.Forms.Label label_waveBrotate;
        private System.Windows.Forms.ComboBox comboBox_waveBrotate;
        private System.Windows.Forms.NumericUpDown numUpDown_waveBamp;
        private System.Windows.Forms.NumericUpDown numUpDown_waveBperiod;
        private System.Windows.Forms.Label label_waveBphase;
        private System.Windows.Forms.NumericUpDown numUpDown_waveBphase;
        private System.Windows.Forms.Label label_waveBamp;
        private System.Windows.Forms.Label label_waveBperiod;

        private System.Windows.Forms.Button btn_Start;
        private System.Windows.Forms.Button btn_Stop;
        /// <summary>
        /// Ticks every 20 ms, as set in InitializeComponent; Paint also reads Enabled to choose
        /// between the running and idle pictures.
        /// </summary>
        private System.Windows.Forms.Timer Timer;

        private System.ComponentModel.IContainer components = null;

        public ParallelOscForm()
        {
            // This only builds the controls; the Wave objects and pens are created later, in Load.
            InitializeComponent();
        }

        private void ParallelOscForm_Load(object sender, EventArgs e)
        {
            // The Paint handler is attached here rather than in the constructor, so painting
            // cannot reach the Wave and pen fields before the lines below set them.
            this.Paint += new PaintEventHandler(this.ParallelOsc_Paint);

            // wave A settings
            vectA_origin = new Point(240, 110);
            vectA_endPoint = new Point(310, 110);
            waveA = new Wave();
            waveApen = new Pen(Color.Green);
            waveApen.Width = 5;
            waveApen.EndCap = LineCap.ArrowAnchor;
            // The control runs from 1 to 100, its default maximum, so the radius runs from 0.7 to
            // 70 px; the default value of 100 gives 70.
            waveA.setAmplitude((float)numUpDown_waveAamp.Value * 0.7F); // max amp = 70mm
            // Period time is 10000 divided by the control value, so larger entries give a shorter
            // period: 100 gives 100, 50 gives 200 and 1 gives 10000. The control's minimum of 1
            // keeps the divisor non-zero.
            waveA.setPeriodTime((float)(10000m / numUpDown_waveAperiod.Value));
            waveA.setStartPhase((float)numUpDown_waveAphase.Value);
            // x = 330 is also where the tip bar and the sum trace start, so the trace begins
            // beside the vector's bar.
            waveA.setOffset(new PointF(330, 110));
            comboBox_waveArotate.Items.Add("clockwise");
            comboBox_waveArotate.Items.Add("counterclockwise");
            comboBox_waveArotate.SelectedIndex = 1;
            // wave B settings
            vectB_origin = new Point(240, 280);
            vectB_endPoint = new Point(310, 280);
            waveB = new Wave();
            waveBpen = new Pen(Color.Blue);
            waveBpen.Width = 5;
            waveBpen.EndCap = LineCap.ArrowAnchor;
            waveB.setAmplitude((float)numUpDown_waveBamp.Value * 0.7F); // max amp = 70mm
            waveB.setPeriodTime((float)(10000m / numUpDown_waveBperiod.Value));
            waveB.setStartPhase((float)numUpDown_waveBphase.Value);
            waveB.setOffset(new PointF(330, 280));
            comboBox_waveBrotate.Items.Add("clockwise");
            comboBox_waveBrotate.Items.Add("counterclockwise");
            comboBox_waveBrotate.SelectedIndex = 1;
            // wave A + B settings
            vectAB_origin = new Point(170, 520);
            vectAB_endPoint = new Point(310, 520);
            waveAB = new List<PointF>();
            waveABpen = new Pen(Color.Red);
            waveABpen.Width = 5;
            waveABpen.EndCap = LineCap.ArrowAnchor;
        }

        private void ParallelOsc_Paint(System.Object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // This one local pen serves the axes, circles and dashed guides. Its colour, width,
            // caps and dash style change between steps, so each step inherits whatever the earlier
            // step left.
            Pen Pen = new Pen(Color.Black);
            SolidBrush dotBrush = new SolidBrush(Color.Green);
            Pen.Width = 1;
            Pen.StartCap = LineCap.ArrowAnchor;

            // Draw Axis
            g.DrawLine(Pen, 320, 110, 160, 110); // Wave A X Axis
            g.DrawLine(Pen, 240, 30, 240, 190); // Wave A Y Axis
            g.DrawLine(Pen, 320, 280, 160, 280); // Wave B X Axis
            g.DrawLine(Pen, 240, 200, 240, 360); // Wave B Y Axis
            g.DrawLine(Pen, 320, 520, 20, 520); // Wave A + Wave B X Axis
            g.DrawLine(Pen, 170, 370, 170, 670); // Wave A + Wave B Y Axis

            // Draw Circumferences
            Pen.Color = Color.Gray;
            // Each circle is centred on its vector's origin, with radius equal to the wave's
            // amplitude.
            g.DrawEllipse(Pen, vectA_origin.X - waveA.getAmplitude(), vectA_origin.Y - waveA.getAmplitude(), 2f * waveA.getAmplitude(), 2f * waveA.getAmplitude());
            g.DrawEllipse(Pen, vectB_origin.X - waveB.getAmplitude(), vectB_origin.Y - waveB.getAmplitude(), 2f * waveB.getAmplitude(), 2f * waveB.getAmplitude());

            // Calculate each Wave endPoint
            vectA_endPoint.X = (float)(vectA_origin.X + waveA.getAmplitude() * Math.Cos(waveA.getActualPhase()));
            vectA_endPoint.Y = vectA_origin.Y - waveA.getValue();

            vectB_endPoint.X = (float)(vectB_origin.X + waveB.getAmplitude() * Math.Cos(waveB.getActualPhase()));
            vectB_endPoint.Y = vectB_origin.Y - waveB.getValue();

            // The sum tip adds A's and B's offsets from their own origins to the sum origin.
            // Example: an A offset of (70, 0) and a B offset of (0, -70) give (170+70, 520-70) =
            // (240, 450).
            vectAB_endPoint.X = vectAB_origin.X + (vectA_endPoint.X - vectA_origin.X) + (vectB_endPoint.X - vectB_origin.X);
            vectAB_endPoint.Y = vectAB_origin.Y + (vectA_endPoint.Y - vectA_origin.Y) + (vectB_endPoint.Y - vectB_origin.Y);
            // These are translations from each vector's origin to the sum origin: A_moove =
            // (170-240, 520-110) = (-70, 410) and B_moove = (-70, 240). The two lines after the
            // sum vector use them to redraw A and B starting at the sum origin.
            PointF A_moove = new PointF(vectAB_origin.X - vectA_origin.X, vectAB_origin.Y - vectA_origin.Y);
            PointF B_moove = new PointF(vectAB_origin.X - vectB_origin.X, vectAB_origin.Y - vectB_origin.Y);

            // Draw Vector A
            waveApen.EndCap = LineCap.ArrowAnchor;
            waveApen.Width = 5;
            g.DrawLine(waveApen, vectA_origin, vectA_endPoint);
            // Draw Vector B
            waveBpen.EndCap = LineCap.ArrowAnchor;
            waveBpen.Width = 5;
            g.DrawLine(waveBpen, vectB_origin, vectB_endPoint);
            // Draw Vector A + B
            waveABpen.EndCap = LineCap.ArrowAnchor;
            waveABpen.Width = 5;
            g.DrawLine(waveABpen, vectAB_origin, vectAB_endPoint);
            g.DrawLine(waveApen, vectAB_origin.X, vectAB_origin.Y, vectA_endPoint.X + A_moove.X, vectA_endPoint.Y + A_moove.Y);
            g.DrawLine(waveBpen, vectAB_origin.X, vectAB_origin.Y, vectB_endPoint.X + B_moove.X, vectB_endPoint.Y + B_moove.Y);

            // Draw Wave Vertical lines interconnect point of each Wave and ZeroLine Wave
            Pen.Color = Color.Black;
            Pen.Width = 1;
            // The trace axes run to 20 px short of the form's width, while the tick handler wraps
            // the traces 30 px short of it.
            g.DrawLine(Pen, 330, 30, 330, 190); // Wave A Y Axis
            g.DrawLine(Pen, this.Width - 20, 110, 330, 110); // Wave A X Axis   

            g.DrawLine(Pen, 330, 200, 330, 360);  // Wave B Y Axis
            g.DrawLine(Pen, this.Width - 20, 280, 330, 280); // Wave B X Axis

            g.DrawLine(Pen, 330, 370, 330, 670); // Wave A + Wave B Y Axis
            g.DrawLine(Pen, this.Width - 20, 520, 330, 520); // Wave A + Wave B X Axis

            // These bars at x = 330 rise from each axis to its vector tip's height, linking the
            // vector to the start of its trace.
            waveApen.Width = 3;
            waveApen.EndCap = LineCap.RoundAnchor;
            g.DrawLine(waveApen, new PointF(330, 110), new PointF(330, vectA_endPoint.Y));
            waveBpen.Width = 3;
            waveBpen.EndCap = LineCap.RoundAnchor;
            g.DrawLine(waveBpen, new PointF(330, 280), new PointF(330, vectB_endPoint.Y));

            // Drawing waves
            Pen.Width = 1;
            Pen.StartCap = LineCap.Flat;
            // Traces and guides are drawn only while running and once A has at least two points.
            // The last points of B and of the sum list are read without their own count check;
            // this relies on them growing and clearing alongside A.
            if (waveA.getPoints().GetLength(0) > 1 && Timer.Enabled)
            {
                PointF endPointA, endPointB, endPointAB;
                endPointA = waveA.getPoints()[waveA.getPoints().GetLength(0) - 1];
                endPointB = waveB.getPoints()[waveB.getPoints().GetLength(0) - 1];
                endPointAB = waveAB.ToArray()[waveAB.ToArray().GetLength(0) - 1];
                waveApen.Width = 1;
                e.Graphics.DrawCurve(waveApen, waveA.getPoints());
                waveBpen.Width = 1;
                e.Graphics.DrawCurve(waveBpen, waveB.getPoints());
                // Draw dash line from vect to waves
                Pen.DashCap = DashCap.Round;
                Pen.DashStyle = DashStyle.Dash;
                Pen.Color = Color.Black;
                g.DrawLine(Pen, vectA_endPoint, endPointA);
                g.DrawLine(Pen, vectB_endPoint, endPointB);
                g.DrawLine(Pen, vectAB_endPoint, endPointAB);
                // Draw reference Vertical line at the current time of the endpoint of Wave
                g.DrawLine(Pen, endPointA.X, 30, endPointA.X, 670);
                // Draw endpoint wave
                g.FillEllipse(dotBrush, endPointA.X - 3, endPointA.Y - 3, 6, 6);
                // The brush starts green for A's dot and is recoloured in turn for B and for the
                // sum.
                dotBrush.Color = Color.Blue;
                g.FillEllipse(dotBrush, endPointB.X - 3, endPointB.Y - 3, 6, 6);
                dotBrush.Color = Color.Red;
                g.FillEllipse(dotBrush, endPointAB.X - 3, endPointAB.Y - 3, 6, 6);
            }
            else
            {
                // In the idle picture, dashed guides run flat from each vector tip to the bar at x
                // = 330.
                Pen.DashCap = DashCap.Round;
                Pen.DashStyle = DashStyle.Dash;
                Pen.Color = Color.Black;
                g.DrawLine(Pen, vectA_endPoint, new PointF(330, vectA_endPoint.Y));
                g.DrawLine(Pen, vectB_endPoint, new PointF(330, vectB_endPoint.Y));
            }
            // The sum curve has its own count check because its list is kept apart from the Wave
            // objects.
            if (waveAB.ToArray().GetLength(0) > 1 && Timer.Enabled)
            {
                waveABpen.Width = 1;
                waveABpen.EndCap = LineCap.Flat;
                e.Graphics.DrawCurve(waveABpen, waveAB.ToArray());
            }
            // The pen and brush are created for each paint and released here, whereas the three
            // member pens are reused across paints.
            Pen.Dispose();
            dotBrush.Dispose();
        }

        /// <summary>
        /// The parameter boxes are locked before the timer starts, so amplitude, period and phase
        /// stay fixed during a run; both waves and the sum trace restart together.
        /// </summary>
        private void btn_Start_Click(object sender, EventArgs e)
        {
            groupBox_waveA.Enabled = false;
            groupBox_waveB.Enabled = false;
            waveA.reset();
            waveB.reset();
            waveAB.Clear();
            Timer.Start();
        }

        private void btn_Stop_Click(object sender, EventArgs e)
        {
            Timer.Stop();
            groupBox_waveA.Enabled = true;
            groupBox_waveB.Enabled = true;
            waveA.reset();
            waveB.reset();
            waveAB.Clear();
            // A repaint is requested so the traces vanish and the idle guides appear, since no
            // further ticks will trigger one.
            this.Invalidate();
        }

        private void numUpDown_waveAamp_ValueChanged(object sender, EventArgs e)
        {
            waveA.setAmplitude((float)numUpDown_waveAamp.Value * 0.7F);
            this.Invalidate();
        }
        private void numUpDown_waveAperiod_ValueChanged(object sender, EventArgs e)
        {
            // No repaint is requested here; the change shows on the next paint.
            waveA.setPeriodTime((float)(10000m / numUpDown_waveAperiod.Value));
        }
        private void numUpDown_waveAphase_ValueChanged(object sender, EventArgs e)
        {
            waveA.setStartPhase((float)numUpDown_waveAphase.Value);
            this.Invalidate();
        }

        private void numUpDown_waveBamp_ValueChanged(object sender, EventArgs e)
        {
            waveB.setAmplitude((float)numUpDown_waveBamp.Value * 0.7F);
            this.Invalidate();
        }
        private void numUpDown_waveBperiod_ValueChanged(object sender, EventArgs e)
        {
            waveB.setPeriodTime((float)(10000m / numUpDown_waveBperiod.Value));
        }
        private void numUpDown_waveBphase_ValueChanged(object sender, EventArgs e)
        {
            waveB.setStartPhase((float)numUpDown_waveBphase.Value);
            this.Invalidate();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            // Each tick advances both waves by one time unit. The sum trace's x is 330 plus that
            // time, so the traces move 1 px per 20 ms tick, or 50 px per second.
            waveA.setActualTime(waveA.getActualTime() + 1);
            waveB.setActualTime(waveB.getActualTime() + 1);
            // The sum point uses the values at the new time and the same y as the sum tip in
            // Paint, 520 - a - b. Example: a = 30 and b = -10 give y = 500.
            waveAB.Add(new PointF(330 + waveA.getActualTime(), 520 - waveA.getValue() - waveB.getValue()));

            // When trace A reaches or passes 30 px short of the form's width, all three traces are
            // cleared together so they stay aligned in x.
            if (waveA.getPoints()[waveA.getPoints().GetLength(0) - 1].X >= (this.Width - 30))
            {
                waveA.reset();
                waveB.reset();
                waveAB.Clear();
            }

            // Every tick repaints, so the vectors and traces move even when nothing was reset.
            this.Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            // The Timer was created with components as its container, so disposing components also
            // releases the timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls, sets minimums of 1 for amplitude and period and a range
        /// of 0 to 360 for phase, and sets the 20 ms timer interval. It also turns on double
        /// buffering for the frequent repaints and opens the form maximized. Each ValueChanged
        /// handler is attached after its control's initial Value is assigned, so none runs before
        /// Load creates the Wave objects.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox_waveA = new System.Windows.Forms.GroupBox();
            this.label_waveArotate = new System.Windows.Forms.Label();
            this.comboBox_waveArotate = new System.Windows.Forms.ComboBox();
            this.numUpDown_waveAamp = new System.Windows.Forms.NumericUpDown();
            this.numUpDown_waveAperiod = new System.Windows.Forms.NumericUpDown();
            this.label_waveAphase = new System.Windows.Forms.Label();
            this.numUpDown_waveAphase = new System.Windows.Forms.NumericUpDown();
            this.label_waveAamp = new System.Windows.Forms.Label();
            this.label_waveAperiod = new System.Windows.Forms.Label();
            this.groupBox_waveB = new System.Windows.Forms.GroupBox();
            this.label_waveBrotate = new System.Windows.Forms.Label();
            this.comboBox_waveBrotate = new System.Windows.Forms.ComboBox();
            this.numUpDown_waveBamp = new System.Windows.Forms.NumericUpDown();
            this.numUpDown_waveBperiod = new System.Windows.Forms.NumericUpDown();
            this.label_waveBphase = new System.Windows.Forms.Label();
            this.numUpDown_waveBphase = new System.Windows.Forms.NumericUpDown();
            this.label_waveBamp = new System.Windows.Forms.Label();
            this.label_waveBperiod = new System.Windows.Forms.Label();
            this.btn_Start = new System.Windows.Forms.Button();
            this.btn_Stop = new System.Windows.Forms.Button();
            this.Timer = new System.Windows.Forms.Timer(this.components);
            this.groupBox_waveA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_waveAamp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_waveAperiod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_waveAphase)).BeginInit();
            this.groupBox_waveB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_waveBamp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_waveBperiod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_waveBphase)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_waveA
            // 
            this.groupBox_waveA.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.groupBox_waveA.Controls.Add(this.label_waveArotate);
            this.groupBox_waveA.Controls.Add(this.comboBox_waveArotate);
            this.groupBox_waveA.Controls.Add(this.numUpDown_waveAamp);
            this.groupBox_waveA.Controls.Add(this.numUpDown_waveAperiod);
            this.groupBox_waveA.Controls.Add(this.label_waveAphase);
            this.groupBox_waveA.Controls.Add(this.numUpDown_waveAphase);
            this.groupBox_waveA.Controls.Add(this.label_waveAamp);
            this.groupBox_waveA.Controls.Add(this.label_waveAperiod);
            this.groupBox_waveA.Location = new System.Drawing.Point(2, 2);
            this.groupBox_waveA.MinimumSize = new System.Drawing.Size(100, 10);
            this.groupBox_waveA.Name = "groupBox_waveA";
            this.groupBox_waveA.Size = new System.Drawing.Size(140, 128);
            this.groupBox_waveA.TabIndex = 1;
            this.groupBox_waveA.TabStop = false;
            this.groupBox_waveA.Text = "Wave A";
            // 
            // label_waveArotate
            // 
            this.label_waveArotate.AutoSize = true;
            this.label_waveArotate.Location = new System.Drawing.Point(7, 97);
            this.label_waveArotate.Name = "label_waveArotate";
            this.label_waveArotate.Size = new System.Drawing.Size(42, 13);
            this.label_waveArotate.TabIndex = 8;
            this.label_waveArotate.Text = "Rotate:";
            // 
            // comboBox_waveArotate
            // 
            this.comboBox_waveArotate.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.comboBox_waveArotate.FormattingEnabled = true;
            this.comboBox_waveArotate.Location = new System.Drawing.Point(55, 94);
            this.comboBox_waveArotate.Name = "comboBox_waveArotate";
            this.comboBox_waveArotate.Size = new System.Drawing.Size(73, 21);
            this.comboBox_waveArotate.TabIndex = 7;
            // 
            // numUpDown_waveAamp
            // 
            this.numUpDown_waveAamp.Location = new System.Drawing.Point(68, 16);
            this.numUpDown_waveAamp.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDown_waveAamp.Name = "numUpDown_waveAamp";
            this.numUpDown_waveAamp.Size = new System.Drawing.Size(60, 20);
            this.numUpDown_waveAamp.TabIndex = 6;
            this.numUpDown_waveAamp.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numUpDown_waveAamp.ValueChanged += new System.EventHandler(this.numUpDown_waveAamp_ValueChanged);
            // 
            // numUpDown_waveAperiod
            // 
            this.numUpDown_waveAperiod.Location = new System.Drawing.Point(68, 42);
            this.numUpDown_waveAperiod.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDown_waveAperiod.Name = "numUpDown_waveAperiod";
            this.numUpDown_waveAperiod.Size = new System.Drawing.Size(60, 20);
            this.numUpDown_waveAperiod.TabIndex = 5;
            this.numUpDown_waveAperiod.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numUpDown_waveAperiod.ValueChanged += new System.EventHandler(this.numUpDown_waveAperiod_ValueChanged);
            // 
            // label_waveAphase
            // 
            this.label_waveAphase.AutoSize = true;
            this.label_waveAphase.Location = new System.Drawing.Point(7, 70);
            this.label_waveAphase.Name = "label_waveAphase";
            this.label_waveAphase.Size = new System.Drawing.Size(40, 13);
            this.label_waveAphase.TabIndex = 3;
            this.label_waveAphase.Text = "Phase:";
            // 
            // numUpDown_waveAphase
            // 
            this.numUpDown_waveAphase.Location = new System.Drawing.Point(68, 68);
            this.numUpDown_waveAphase.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.numUpDown_waveAphase.Name = "numUpDown_waveAphase";
            this.numUpDown_waveAphase.Size = new System.Drawing.Size(60, 20);
            this.numUpDown_waveAphase.TabIndex = 4;
            this.numUpDown_waveAphase.ValueChanged += new System.EventHandler(this.numUpDown_waveAphase_ValueChanged);
            // 
            // label_waveAamp
            // 
            this.label_waveAamp.AutoSize = true;
            this.label_waveAamp.Location = new System.Drawing.Point(6, 18);
            this.label_waveAamp.Name = "label_waveAamp";
            this.label_waveAamp.Size = new System.Drawing.Size(56, 13);
            this.label_waveAamp.TabIndex = 2;
            this.label_waveAamp.Text = "Amplitude:";
            // 
            // label_waveAperiod
            // 
            this.label_waveAperiod.AutoSize = true;
            this.label_waveAperiod.Location = new System.Drawing.Point(6, 44);
            this.label_waveAperiod.Name = "label_waveAperiod";
            this.label_waveAperiod.Size = new System.Drawing.Size(40, 13);
            this.label_waveAperiod.TabIndex = 2;
            this.label_waveAperiod.Text = "Period:";
            // 
            // groupBox_waveB
            // 
            this.groupBox_waveB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.groupBox_waveB.Controls.Add(this.label_waveBrotate);
            this.groupBox_waveB.Controls.Add(this.comboBox_waveBrotate);
            this.groupBox_waveB.Controls.Add(this.numUpDown_waveBamp);
            this.groupBox_waveB.Controls.Add(this.numUpDown_waveBperiod);
            this.groupBox_waveB.Controls.Add(this.label_waveBphase);
            this.groupBox_waveB.Controls.Add(this.numUpDown_waveBphase);
            this.groupBox_waveB.Controls.Add(this.label_waveBamp);
            this.groupBox_waveB.Controls.Add(this.label_waveBperiod);
            this.groupBox_waveB.Location = new System.Drawing.Point(2, 136);
            this.groupBox_waveB.MinimumSize = new System.Drawing.Size(100, 10);
            this.groupBox_waveB.Name = "groupBox_waveB";
            this.groupBox_waveB.Size = new System.Drawing.Size(140, 128);
            this.groupBox_waveB.TabIndex = 9;
            this.groupBox_waveB.TabStop = false;
            this.groupBox_waveB.Text = "Wave B";
            // 
            // label_waveBrotate
            // 
            this.label_waveBrotate.AutoSize = true;
            this.label_waveBrotate.Location = new System.Drawing.Point(7, 97);
            this.label_waveBrotate.Name = "label_waveBrotate";
            this.label_waveBrotate.Size = new System.Drawing.Size(42, 13);
            this.label_waveBrotate.TabIndex = 8;
            this.label_waveBrotate.Text = "Rotate:";
            // 
            // comboBox_waveBrotate
            // 
            this.comboBox_waveBrotate.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.comboBox_waveBrotate.FormattingEnabled = true;
            this.comboBox_waveBrotate.Location = new System.Drawing.Point(55, 94);
            this.comboBox_waveBrotate.Name = "comboBox_waveBrotate";
            this.comboBox_waveBrotate.Size = new System.Drawing.Size(73, 21);
            this.comboBox_waveBrotate.TabIndex = 7;
            // 
            // numUpDown_waveBamp
            // 
            this.numUpDown_waveBamp.Location = new System.Drawing.Point(68, 16);
            this.numUpDown_waveBamp.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDown_waveBamp.Name = "numUpDown_waveBamp";
            this.numUpDown_waveBamp.Size = new System.Drawing.Size(60, 20);
            this.numUpDown_waveBamp.TabIndex = 6;
            this.numUpDown_waveBamp.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numUpDown_waveBamp.ValueChanged += new System.EventHandler(this.numUpDown_waveBamp_ValueChanged);
            // 
            // numUpDown_waveBperiod
            // 
            this.numUpDown_waveBperiod.Location = new System.Drawing.Point(68, 42);
            this.numUpDown_waveBperiod.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDown_waveBperiod.Name = "numUpDown_waveBperiod";
            this.numUpDown_waveBperiod.Size = new System.Drawing.Size(60, 20);
            this.numUpDown_waveBperiod.TabIndex = 5;
            this.numUpDown_waveBperiod.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numUpDown_waveBperiod.ValueChanged += new System.EventHandler(this.numUpDown_waveBperiod_ValueChanged);
            // 
            // label_waveBphase
            // 
            this.label_waveBphase.AutoSize = true;
            this.label_waveBphase.Location = new System.Drawing.Point(7, 70);
            this.label_waveBphase.Name = "label_waveBphase";
            this.label_waveBphase.Size = new System.Drawing.Size(40, 13);
            this.label_waveBphase.TabIndex = 3;
            this.label_waveBphase.Text = "Phase:";
            // 
            // numUpDown_waveBphase
            // 
            this.numUpDown_waveBphase.Location = new System.Drawing.Point(68, 68);
            this.numUpDown_waveBphase.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.numUpDown_waveBphase.Name = "numUpDown_waveBphase";
            this.numUpDown_waveBphase.Size = new System.Drawing.Size(60, 20);
            this.numUpDown_waveBphase.TabIndex = 4;
            this.numUpDown_waveBphase.ValueChanged += new System.EventHandler(this.numUpDown_waveBphase_ValueChanged);
            // 
            // label_waveBamp
            // 
            this.label_waveBamp.AutoSize = true;
            this.label_waveBamp.Location = new System.Drawing.Point(6, 18);
            this.label_waveBamp.Name = "label_waveBamp";
            this.label_waveBamp.Size = new System.Drawing.Size(56, 13);
            this.label_waveBamp.TabIndex = 2;
            this.label_waveBamp.Text = "Amplitude:";
            // 
            // label_waveBperiod
            // 
            this.label_waveBperiod.AutoSize = true;
            this.label_waveBperiod.Location = new System.Drawing.Point(6, 44);
            this.label_waveBperiod.Name = "label_waveBperiod";
            this.label_waveBperiod.Size = new System.Drawing.Size(40, 13);
            this.label_waveBperiod.TabIndex = 2;
            this.label_waveBperiod.Text = "Period:";
            // 
            // btn_Start
            // 
            this.btn_Start.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Start.Location = new System.Drawing.Point(35, 270);
            this.btn_Start.Name = "btn_Start";
            this.btn_Start.Size = new System.Drawing.Size(75, 23);
            this.btn_Start.TabIndex = 9;
            this.btn_Start.Text = "Start";
            this.btn_Start.UseVisualStyleBackColor = true;
            this.btn_Start.Click += new System.EventHandler(this.btn_Start_Click);
            // 
            // btn_Stop
            // 
            this.btn_Stop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Stop.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_Stop.Location = new System.Drawing.Point(35, 299);
            this.btn_Stop.Name = "btn_Stop";
            this.btn_Stop.Size = new System.Drawing.Size(75, 23);
            this.btn_Stop.TabIndex = 10;
            this.btn_Stop.Text = "Stop";
            this.btn_Stop.UseVisualStyleBackColor = true;
            this.btn_Stop.Click += new System.EventHandler(this.btn_Stop_Click);
            // 
            // Timer
            // 
            this.Timer.Interval = 20;
            this.Timer.Tick += new System.EventHandler(this.Timer_Tick);
            // 
            // ParallelOscForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(768, 532);
            this.Controls.Add(this.btn_Stop);
            this.Controls.Add(this.btn_Start);
            this.Controls.Add(this.groupBox_waveB);
            this.Controls.Add(this.groupBox_waveA);
            this.DoubleBuffered = true;
            this.Name = "ParallelOscForm";
            this.Text = "ParallelOscForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ParallelOscForm_Load);
            this.groupBox_waveA.ResumeLayout(false);
            this.groupBox_waveA.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_waveAamp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_waveAperiod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_waveAphase)).EndInit();
            this.groupBox_waveB.ResumeLayout(false);
            this.groupBox_waveB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_waveBamp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_waveBperiod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_waveBphase)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
