/*
 * Animates two sine oscillations and the Lissajous figure they trace together in a Windows Forms
 * window. Load fixes the screen origins and calls calcPoints, which turns the amplitude, period
 * and phase inputs into two SineTable objects. It then builds three point arrays from them: A
 * against a horizontal time axis, B against a vertical one, and a curve that pairs B's value as x
 * with A's value as y. A timer advances actualTime through those arrays, and each Paint draws the
 * sweeps, help lines and markers up to that index, or the whole static picture when the index is
 * 0. Changing any input rebuilds the arrays and repaints, and Start locks the inputs while the
 * animation runs.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Linq;

namespace wave_01
{
	public class NormalOscForm : Form
	{

		#region private controls
		/// <summary>
		/// Drives the animation steps; its Interval starts at 10 ms and the speed track bar changes
		/// it.
		/// </summary>
		private Timer Timer;
		private Button btn_Start;
		private Button btn_Stop;
		private Button btn_Pause;
		private GroupBox groupBox_oscA;
		private NumericUpDown numUpDown_oscAamp;
		private NumericUpDown numUpDown_oscAperiod;
		private Label label_oscAphase;
		private NumericUpDown numUpDown_oscAphase;
		private Label label_oscAamp;
		private Label label_oscAperiod;
		private RadioButton rB_oscArad;
		private RadioButton rB_oscAsec;
		private TrackBar trackBar_oscAphase;
		private GroupBox groupBox_oscB;
		private RadioButton rB_oscBrad;
		private RadioButton rB_oscBsec;
		private TrackBar trackBar_oscBphase;
		private NumericUpDown numUpDown_oscBamp;
		private NumericUpDown numUpDown_oscBperiod;
		private Label label_oscBphase;
		private NumericUpDown numUpDown_oscBphase;
		private Label label_oscBamp;
		private Label label_oscBperiod;
		private GroupBox groupBox1;
		private CheckBox cB_resVector;
		private CheckBox cB_drawAmplitudes;
		private GroupBox groupBox_Speed;
		private TrackBar trackBar_Speed;

		#endregion

		#region private variables



		private SineTable sinA;                // The first sine graph
		private SineTable sinB;                // The second sine graph

		private Point[] oscA;                  // The vertical oscillation
		private Point[] oscB;                  // The horizontal oscillation
		private PointF[] lissajous;            // The points of the lissajous

		/// <summary>
		/// Ten times the least common multiple of the two periods, counted in 0.1 steps: periods 20
		/// and 30 give 20*30*10/10 = 600.
		/// </summary>
		private UInt32 closureTime;            // The time after which the system returns to his original position
		/// <summary>
		/// Never below 399; it takes closureTime when that is larger, and Timer_Tick wraps
		/// actualTime against it.
		/// </summary>
		private UInt32 pointsNum;              // Number of points in closed one period
		/// <summary>
		/// Shared index into oscA, oscB and lissajous; 0 means idle and makes Paint draw the full
		/// static view.
		/// </summary>
		private int actualTime;                // The number of the actual animation step

		private Pen pnHelpLine;                // Pen for draw help lines
		private Pen pnOscA;                    // Pen for drawing the first oscillations
		private Pen pnOscB;                    // Pen for drawing the second oscillations
		private Pen pnResVector;               // Pen for drawing the resulting vector
		private Pen pnLissajous;               // Pen for drawing the Lissajous curve
		private SolidBrush brLissajous;        // Brushes for the curve

		private Font fntWrite;

		/// <summary>
		/// Set in Load from the form width at that moment; calcPoints bakes them into the point
		/// arrays, so they must be set before its first call.
		/// </summary>
		private Point originOscA;              // The origin of first oscillation
		private Point originOscB;              // The origin of second oscillation
		private PointF originLissajous;        // The origin of the Lissajous curve
		private Point originResVector;         // The origin of resulting vector
		private Point originImage;             // The upper left corner of main image
		#endregion

		private System.ComponentModel.IContainer components = null;
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			// the pens, brush and font exist once Load has run
			if( disposing && ( fntWrite != null ) )
			{
				// fntWrite is created last in Load, so a non-null font means every pen and the
				// brush were created too.
				pnHelpLine.Dispose();
				pnOscA.Dispose();
				pnOscB.Dispose();
				pnResVector.Dispose();
				pnLissajous.Dispose();
				brLissajous.Dispose();
				fntWrite.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Timer = new System.Windows.Forms.Timer( this.components );
			this.btn_Stop = new System.Windows.Forms.Button();
			this.btn_Start = new System.Windows.Forms.Button();
			this.btn_Pause = new System.Windows.Forms.Button();
			this.groupBox_oscA = new System.Windows.Forms.GroupBox();
			this.numUpDown_oscAamp = new System.Windows.Forms.NumericUpDown();
			this.numUpDown_oscAperiod = new System.Windows.Forms.NumericUpDown();
			this.label_oscAphase = new System.Windows.Forms.Label();
			this.numUpDown_oscAphase = new System.Windows.Forms.NumericUpDown();
			this.label_oscAamp = new System.Windows.Forms.Label();
			this.label_oscAperiod = new System.Windows.Forms.Label();
			this.trackBar_oscAphase = new System.Windows.Forms.TrackBar();
			this.rB_oscAsec = new System.Windows.Forms.RadioButton();
			this.rB_oscArad = new System.Windows.Forms.RadioButton();
			this.groupBox_oscB = new System.Windows.Forms.GroupBox();
			this.rB_oscBrad = new System.Windows.Forms.RadioButton();
			this.rB_oscBsec = new System.Windows.Forms.RadioButton();
			this.trackBar_oscBphase = new System.Windows.Forms.TrackBar();
			this.numUpDown_oscBamp = new System.Windows.Forms.NumericUpDown();
			this.numUpDown_oscBperiod = new System.Windows.Forms.NumericUpDown();
			this.label_oscBphase = new System.Windows.Forms.Label();
			this.numUpDown_oscBphase = new System.Windows.Forms.NumericUpDown();
			this.label_oscBamp = new System.Windows.Forms.Label();
			this.label_oscBperiod = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cB_resVector = new System.Windows.Forms.CheckBox();
			this.cB_drawAmplitudes = new System.Windows.Forms.CheckBox();
			this.groupBox_Speed = new System.Windows.Forms.GroupBox();
			this.trackBar_Speed = new System.Windows.Forms.TrackBar();
			this.groupBox_oscA.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUpDown_oscAamp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDown_oscAperiod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDown_oscAphase)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar_oscAphase)).BeginInit();
			this.groupBox_oscB.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBar_oscBphase)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDown_oscBamp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDown_oscBperiod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDown_oscBphase)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox_Speed.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBar_Speed)).BeginInit();
			this.SuspendLayout();
			// 
			// Timer
			// 
			this.Timer.Interval = 10;
			this.Timer.Tick += new System.EventHandler(this.Timer_Tick);
			// 
			// btn_Stop
			// 
			this.btn_Stop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_Stop.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btn_Stop.Location = new System.Drawing.Point(124, 557);
			this.btn_Stop.Name = "btn_Stop";
			this.btn_Stop.Size = new System.Drawing.Size(50, 40);
			this.btn_Stop.TabIndex = 14;
			this.btn_Stop.Text = "stop";
			this.btn_Stop.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btn_Stop.UseVisualStyleBackColor = true;
			this.btn_Stop.Click += new System.EventHandler(this.btn_Stop_Click);
			// 
			// btn_Start
			// 
			this.btn_Start.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_Start.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btn_Start.Location = new System.Drawing.Point(12, 557);
			this.btn_Start.Name = "btn_Start";
			this.btn_Start.Size = new System.Drawing.Size(50, 40);
			this.btn_Start.TabIndex = 12;
			this.btn_Start.Text = "start";
			this.btn_Start.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btn_Start.UseVisualStyleBackColor = true;
			this.btn_Start.Click += new System.EventHandler(this.btn_Start_Click);
			// 
			// btn_Pause
			// 
			this.btn_Pause.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_Pause.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btn_Pause.Location = new System.Drawing.Point(68, 557);
			this.btn_Pause.Name = "btn_Pause";
			this.btn_Pause.Size = new System.Drawing.Size(50, 40);
			this.btn_Pause.TabIndex = 15;
			this.btn_Pause.Text = "pause";
			this.btn_Pause.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btn_Pause.UseVisualStyleBackColor = true;
			this.btn_Pause.Click += new System.EventHandler(this.btn_Pause_Click);
			// 
			// groupBox_oscA
			// 
			this.groupBox_oscA.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.groupBox_oscA.Controls.Add(this.rB_oscArad);
			this.groupBox_oscA.Controls.Add(this.rB_oscAsec);
			this.groupBox_oscA.Controls.Add(this.trackBar_oscAphase);
			this.groupBox_oscA.Controls.Add(this.numUpDown_oscAamp);
			this.groupBox_oscA.Controls.Add(this.numUpDown_oscAperiod);
			this.groupBox_oscA.Controls.Add(this.label_oscAphase);
			this.groupBox_oscA.Controls.Add(this.numUpDown_oscAphase);
			this.groupBox_oscA.Controls.Add(this.label_oscAamp);
			this.groupBox_oscA.Controls.Add(this.label_oscAperiod);
			this.groupBox_oscA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.groupBox_oscA.Location = new System.Drawing.Point(12, 12);
			this.groupBox_oscA.MinimumSize = new System.Drawing.Size(100, 10);
			this.groupBox_oscA.Name = "groupBox_oscA";
			this.groupBox_oscA.Size = new System.Drawing.Size(160, 187);
			this.groupBox_oscA.TabIndex = 16;
			this.groupBox_oscA.TabStop = false;
			this.groupBox_oscA.Text = " Oscillation A";
			// 
			// numUpDown_oscAamp
			// 
			this.numUpDown_oscAamp.Location = new System.Drawing.Point(94, 25);
			this.numUpDown_oscAamp.Minimum = new decimal( new int[] {
            1,
            0,
            0,
            0} );
			this.numUpDown_oscAamp.Name = "numUpDown_oscAamp";
			this.numUpDown_oscAamp.Size = new System.Drawing.Size(60, 22);
			this.numUpDown_oscAamp.TabIndex = 6;
			this.numUpDown_oscAamp.Value = new decimal( new int[] {
            100,
            0,
            0,
            0} );
			this.numUpDown_oscAamp.ValueChanged += new System.EventHandler(this.numUpDown_oscAamp_ValueChanged);
			// 
			// numUpDown_oscAperiod
			// 
			this.numUpDown_oscAperiod.Location = new System.Drawing.Point(94, 53);
			this.numUpDown_oscAperiod.Minimum = new decimal( new int[] {
            1,
            0,
            0,
            0} );
			this.numUpDown_oscAperiod.Name = "numUpDown_oscAperiod";
			this.numUpDown_oscAperiod.Size = new System.Drawing.Size(60, 22);
			this.numUpDown_oscAperiod.TabIndex = 5;
			this.numUpDown_oscAperiod.Value = new decimal( new int[] {
            20,
            0,
            0,
            0} );
			this.numUpDown_oscAperiod.ValueChanged += new System.EventHandler(this.numUpDown_oscAperiod_ValueChanged);
			// 
			// label_oscAphase
			// 
			this.label_oscAphase.AutoSize = true;
			this.label_oscAphase.Location = new System.Drawing.Point(7, 83);
			this.label_oscAphase.Name = "label_oscAphase";
			this.label_oscAphase.Size = new System.Drawing.Size(85, 16);
			this.label_oscAphase.TabIndex = 3;
			this.label_oscAphase.Text = "Phase (deg):";
			// 
			// numUpDown_oscAphase
			// 
			this.numUpDown_oscAphase.Location = new System.Drawing.Point(94, 81);
			this.numUpDown_oscAphase.Maximum = new decimal( new int[] {
            360,
            0,
            0,
            0} );
			this.numUpDown_oscAphase.Name = "numUpDown_oscAphase";
			this.numUpDown_oscAphase.Size = new System.Drawing.Size(60, 22);
			this.numUpDown_oscAphase.TabIndex = 4;
			this.numUpDown_oscAphase.ValueChanged += new System.EventHandler(this.numUpDown_oscAphase_ValueChanged);
			// 
			// label_oscAamp
			// 
			this.label_oscAamp.AutoSize = true;
			this.label_oscAamp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label_oscAamp.Location = new System.Drawing.Point(7, 27);
			this.label_oscAamp.Name = "label_oscAamp";
			this.label_oscAamp.Size = new System.Drawing.Size(71, 16);
			this.label_oscAamp.TabIndex = 2;
			this.label_oscAamp.Text = "Amplitude:";
			// 
			// label_oscAperiod
			// 
			this.label_oscAperiod.AutoSize = true;
			this.label_oscAperiod.Location = new System.Drawing.Point(7, 55);
			this.label_oscAperiod.Name = "label_oscAperiod";
			this.label_oscAperiod.Size = new System.Drawing.Size(89, 16);
			this.label_oscAperiod.TabIndex = 2;
			this.label_oscAperiod.Text = "Period T(1/s):";
			// 
			// trackBar_oscAphase
			// 
			this.trackBar_oscAphase.Location = new System.Drawing.Point(9, 109);
			this.trackBar_oscAphase.Maximum = 360;
			this.trackBar_oscAphase.Name = "trackBar_oscAphase";
			this.trackBar_oscAphase.Size = new System.Drawing.Size(148, 45);
			this.trackBar_oscAphase.TabIndex = 9;
			this.trackBar_oscAphase.TickFrequency = 18;
			this.trackBar_oscAphase.Scroll += new System.EventHandler(this.trackBar_oscAphase_Scroll);
			// 
			// rB_oscAsec
			// 
			this.rB_oscAsec.AutoSize = true;
			this.rB_oscAsec.Checked = true;
			this.rB_oscAsec.Location = new System.Drawing.Point(14, 160);
			this.rB_oscAsec.Name = "rB_oscAsec";
			this.rB_oscAsec.Size = new System.Drawing.Size(48, 20);
			this.rB_oscAsec.TabIndex = 10;
			this.rB_oscAsec.TabStop = true;
			this.rB_oscAsec.Text = "sec";
			this.rB_oscAsec.UseVisualStyleBackColor = true;
			// 
			// rB_oscArad
			// 
			this.rB_oscArad.AutoSize = true;
			this.rB_oscArad.Location = new System.Drawing.Point(94, 160);
			this.rB_oscArad.Name = "rB_oscArad";
			this.rB_oscArad.Size = new System.Drawing.Size(46, 20);
			this.rB_oscArad.TabIndex = 11;
			this.rB_oscArad.Text = "rad";
			this.rB_oscArad.UseVisualStyleBackColor = true;
			// 
			// groupBox_oscB
			// 
			this.groupBox_oscB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.groupBox_oscB.Controls.Add(this.rB_oscBrad);
			this.groupBox_oscB.Controls.Add(this.rB_oscBsec);
			this.groupBox_oscB.Controls.Add(this.trackBar_oscBphase);
			this.groupBox_oscB.Controls.Add(this.numUpDown_oscBamp);
			this.groupBox_oscB.Controls.Add(this.numUpDown_oscBperiod);
			this.groupBox_oscB.Controls.Add(this.label_oscBphase);
			this.groupBox_oscB.Controls.Add(this.numUpDown_oscBphase);
			this.groupBox_oscB.Controls.Add(this.label_oscBamp);
			this.groupBox_oscB.Controls.Add(this.label_oscBperiod);
			this.groupBox_oscB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.groupBox_oscB.Location = new System.Drawing.Point(14, 205);
			this.groupBox_oscB.MinimumSize = new System.Drawing.Size(100, 10);
			this.groupBox_oscB.Name = "groupBox_oscB";
			this.groupBox_oscB.Size = new System.Drawing.Size(160, 187);
			this.groupBox_oscB.TabIndex = 17;
			this.groupBox_oscB.TabStop = false;
			this.groupBox_oscB.Text = " Oscillation B";
			// 
			// rB_oscBrad
			// 
			this.rB_oscBrad.AutoSize = true;
			this.rB_oscBrad.Location = new System.Drawing.Point(94, 160);
			this.rB_oscBrad.Name = "rB_oscBrad";
			this.rB_oscBrad.Size = new System.Drawing.Size(46, 20);
			this.rB_oscBrad.TabIndex = 11;
			this.rB_oscBrad.Text = "rad";
			this.rB_oscBrad.UseVisualStyleBackColor = true;
			// 
			// rB_oscBsec
			// 
			this.rB_oscBsec.AutoSize = true;
			this.rB_oscBsec.Checked = true;
			this.rB_oscBsec.Location = new System.Drawing.Point(14, 160);
			this.rB_oscBsec.Name = "rB_oscBsec";
			this.rB_oscBsec.Size = new System.Drawing.Size(48, 20);
			this.rB_oscBsec.TabIndex = 10;
			this.rB_oscBsec.TabStop = true;
			this.rB_oscBsec.Text = "sec";
			this.rB_oscBsec.UseVisualStyleBackColor = true;
			// 
			// trackBar_oscBphase
			// 
			this.trackBar_oscBphase.Location = new System.Drawing.Point(9, 109);
			this.trackBar_oscBphase.Maximum = 360;
			this.trackBar_oscBphase.Name = "trackBar_oscBphase";
			this.trackBar_oscBphase.Size = new System.Drawing.Size(148, 45);
			this.trackBar_oscBphase.TabIndex = 9;
			this.trackBar_oscBphase.TickFrequency = 18;
			this.trackBar_oscBphase.Value = 135;
			this.trackBar_oscBphase.Scroll += new System.EventHandler(this.trackBar_oscBphase_Scroll);
			// 
			// numUpDown_oscBamp
			// 
			this.numUpDown_oscBamp.Location = new System.Drawing.Point(94, 25);
			this.numUpDown_oscBamp.Minimum = new decimal( new int[] {
            1,
            0,
            0,
            0} );
			this.numUpDown_oscBamp.Name = "numUpDown_oscBamp";
			this.numUpDown_oscBamp.Size = new System.Drawing.Size(60, 22);
			this.numUpDown_oscBamp.TabIndex = 6;
			this.numUpDown_oscBamp.Value = new decimal( new int[] {
            80,
            0,
            0,
            0} );
			this.numUpDown_oscBamp.ValueChanged += new System.EventHandler(this.numUpDown_oscBamp_ValueChanged);
			// 
			// numUpDown_oscBperiod
			// 
			this.numUpDown_oscBperiod.Location = new System.Drawing.Point(94, 53);
			this.numUpDown_oscBperiod.Minimum = new decimal( new int[] {
            1,
            0,
            0,
            0} );
			this.numUpDown_oscBperiod.Name = "numUpDown_oscBperiod";
			this.numUpDown_oscBperiod.Size = new System.Drawing.Size(60, 22);
			this.numUpDown_oscBperiod.TabIndex = 5;
			this.numUpDown_oscBperiod.Value = new decimal( new int[] {
            20,
            0,
            0,
            0} );
			this.numUpDown_oscBperiod.ValueChanged += new System.EventHandler(this.numUpDown_oscBperiod_ValueChanged);
			// 
			// label_oscBphase
			// 
			this.label_oscBphase.AutoSize = true;
			this.label_oscBphase.Location = new System.Drawing.Point(7, 83);
			this.label_oscBphase.Name = "label_oscBphase";
			this.label_oscBphase.Size = new System.Drawing.Size(85, 16);
			this.label_oscBphase.TabIndex = 3;
			this.label_oscBphase.Text = "Phase (deg):";
			// 
			// numUpDown_oscBphase
			// 
			this.numUpDown_oscBphase.Location = new System.Drawing.Point(94, 81);
			this.numUpDown_oscBphase.Maximum = new decimal( new int[] {
            360,
            0,
            0,
            0} );
			this.numUpDown_oscBphase.Name = "numUpDown_oscBphase";
			this.numUpDown_oscBphase.Size = new System.Drawing.Size(60, 22);
			this.numUpDown_oscBphase.TabIndex = 4;
			this.numUpDown_oscBphase.Value = new decimal( new int[] {
            135,
            0,
            0,
            0} );
			this.numUpDown_oscBphase.ValueChanged += new System.EventHandler(this.numUpDown_oscBphase_ValueChanged);
			// 
			// label_oscBamp
			// 
			this.label_oscBamp.AutoSize = true;
			this.label_oscBamp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label_oscBamp.Location = new System.Drawing.Point(7, 27);
			this.label_oscBamp.Name = "label_oscBamp";
			this.label_oscBamp.Size = new System.Drawing.Size(71, 16);
			this.label_oscBamp.TabIndex = 2;
			this.label_oscBamp.Text = "Amplitude:";
			// 
			// label_oscBperiod
			// 
			this.label_oscBperiod.AutoSize = true;
			this.label_oscBperiod.Location = new System.Drawing.Point(7, 55);
			this.label_oscBperiod.Name = "label_oscBperiod";
			this.label_oscBperiod.Size = new System.Drawing.Size(89, 16);
			this.label_oscBperiod.TabIndex = 2;
			this.label_oscBperiod.Text = "Period T(1/s):";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.cB_drawAmplitudes);
			this.groupBox1.Controls.Add(this.cB_resVector);
			this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.groupBox1.Location = new System.Drawing.Point(14, 398);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(160, 71);
			this.groupBox1.TabIndex = 12;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Lissajous";
			// 
			// cB_resVector
			// 
			this.cB_resVector.AutoSize = true;
			this.cB_resVector.Location = new System.Drawing.Point(6, 21);
			this.cB_resVector.Name = "cB_resVector";
			this.cB_resVector.Size = new System.Drawing.Size(123, 20);
			this.cB_resVector.TabIndex = 0;
			this.cB_resVector.Text = "Resulting vector";
			this.cB_resVector.UseVisualStyleBackColor = true;
			this.cB_resVector.CheckedChanged += new System.EventHandler(this.cB_resVector_CheckedChanged);
			// 
			// cB_drawAmplitudes
			// 
			this.cB_drawAmplitudes.AutoSize = true;
			this.cB_drawAmplitudes.Location = new System.Drawing.Point(6, 47);
			this.cB_drawAmplitudes.Name = "cB_drawAmplitudes";
			this.cB_drawAmplitudes.Size = new System.Drawing.Size(127, 20);
			this.cB_drawAmplitudes.TabIndex = 1;
			this.cB_drawAmplitudes.Text = "Draw amplitudes";
			this.cB_drawAmplitudes.UseVisualStyleBackColor = true;
			this.cB_drawAmplitudes.CheckedChanged += new System.EventHandler(this.cB_drawAmplitudes_CheckedChanged);
			// 
			// groupBox_Speed
			// 
			this.groupBox_Speed.Controls.Add(this.trackBar_Speed);
			this.groupBox_Speed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.groupBox_Speed.Location = new System.Drawing.Point(14, 471);
			this.groupBox_Speed.Name = "groupBox_Speed";
			this.groupBox_Speed.Size = new System.Drawing.Size(160, 67);
			this.groupBox_Speed.TabIndex = 2;
			this.groupBox_Speed.TabStop = false;
			this.groupBox_Speed.Text = "Speed";
			// 
			// trackBar_Speed
			// 
			this.trackBar_Speed.Location = new System.Drawing.Point(7, 21);
			this.trackBar_Speed.Minimum = 1;
			this.trackBar_Speed.Name = "trackBar_Speed";
			this.trackBar_Speed.Size = new System.Drawing.Size(147, 45);
			this.trackBar_Speed.TabIndex = 0;
			this.trackBar_Speed.Value = 10;
			this.trackBar_Speed.Scroll += new System.EventHandler(this.trackBar_Speed_Scroll);
			// 
			// NormalOscForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(646, 649);
			this.Controls.Add(this.groupBox_Speed);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox_oscB);
			this.Controls.Add(this.groupBox_oscA);
			this.Controls.Add(this.btn_Pause);
			this.Controls.Add(this.btn_Stop);
			this.Controls.Add(this.btn_Start);
			this.DoubleBuffered = true;
			this.Name = "NormalOscForm";
			this.Text = "blabla";
			this.Load += new System.EventHandler(this.NormalOscForm_Load);
			this.groupBox_oscA.ResumeLayout(false);
			this.groupBox_oscA.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUpDown_oscAamp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDown_oscAperiod)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDown_oscAphase)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar_oscAphase)).EndInit();
			this.groupBox_oscB.ResumeLayout(false);
			this.groupBox_oscB.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBar_oscBphase)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDown_oscBamp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDown_oscBperiod)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDown_oscBphase)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox_Speed.ResumeLayout(false);
			this.groupBox_Speed.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBar_Speed)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion


		public NormalOscForm()
		{
			InitializeComponent();
		}

		private void NormalOscForm_Load(object sender, EventArgs e)
		{
			// Paint reads the origins, arrays, pens and font set up below, so all of them must
			// exist before the first repaint.
			this.Paint += new PaintEventHandler( NormalOsc_Paint );
			// set origins
			originOscA = new Point(Width / 2 - 79, 117);
			// The resulting vector starts at B's x and A's y, and B's time axis runs down from 136
			// pixels below that start.
			originOscB = new Point(Width / 2 - 215, 253);
			originLissajous =  new PointF(Width / 2 + 120, 452);
			originResVector = new Point(Width / 2 - 215, 117);
			originImage = new Point(Width / 2 - 320, 12);

			// initialize oscillation Tables...
			calcPoints();

			// set initial value of animation timer
			actualTime = 0;

			// ...and pens and brushes and fonts
			pnHelpLine = new Pen(Color.Gray);
			pnHelpLine.DashStyle = DashStyle.Dot;

			pnOscA = new Pen(Color.Black);
			pnOscB = new Pen(Color.Black);
			pnLissajous = new Pen(Color.Black);

			pnResVector = new Pen(Color.Black);
			pnResVector.EndCap = LineCap.ArrowAnchor;
			pnResVector.Width = 5f;

			brLissajous = new SolidBrush(Color.Black);

			fntWrite = new Font(new FontFamily("Times New Roman"), 10, FontStyle.Regular);
		}

		/// <summary>
		/// Each repaint loads the background bitmap from the embedded resource and disposes it
		/// again, then draws scales, vector and curves for the current actualTime.
		/// </summary>
		private void NormalOsc_Paint( object sender, PaintEventArgs e )
		{
			// draw main image
			using( System.IO.Stream stream = GetType().Assembly.GetManifestResourceStream( "wave_01.Normal.bmp" ) )
			using( Image image = Image.FromStream( stream ) )
				e.Graphics.DrawImage( image,originImage  );

			// draw help lines in the image
			e.Graphics.DrawLine( pnHelpLine, Width / 2 - 79, 17, Width / 2 + 319, 17 );
			// These horizontal lines lie 50 and 100 pixels above and below A's zero line at y 117,
			// one pixel per unit, matching the labels 100, 50, -50 and -100. They span the
			// 398-pixel sweep that starts at A's origin.
			e.Graphics.DrawLine( pnHelpLine, Width / 2 - 79, 67, Width / 2 + 319, 67 );

			e.Graphics.DrawLine( pnHelpLine, Width / 2 - 79, 167, Width / 2 + 319, 167 );
			e.Graphics.DrawLine( pnHelpLine, Width / 2 - 79, 217, Width / 2 + 319, 217 );

			e.Graphics.DrawLine( pnHelpLine, Width / 2 - 315, 253, Width / 2 - 315, 653 );
			e.Graphics.DrawLine( pnHelpLine, Width / 2 - 265, 253, Width / 2 - 265, 653 );

			e.Graphics.DrawLine( pnHelpLine, Width / 2 - 165, 253, Width / 2 - 165, 653 );
			e.Graphics.DrawLine( pnHelpLine, Width / 2 - 115, 253, Width / 2 - 115, 653 );

			// write values
			e.Graphics.DrawString( "100", fntWrite, Brushes.Black, Width / 2 - 105, 10   );
			e.Graphics.DrawString( "50",  fntWrite, Brushes.Black, Width / 2 - 102, 60 );
			e.Graphics.DrawString( "0",   fntWrite, Brushes.Black, Width / 2 - 95, 110 );
			e.Graphics.DrawString( "-50", fntWrite, Brushes.Black, Width / 2 - 105, 160 );
			e.Graphics.DrawString( "-100",fntWrite, Brushes.Black, Width / 2 - 108, 207 );
			
			// The second label row marks B's horizontal scale just above its origin.
			e.Graphics.DrawString("-100", fntWrite, Brushes.Black, Width / 2 - 332, 235 );
			e.Graphics.DrawString("-50",  fntWrite, Brushes.Black, Width / 2 - 277, 235 );
			e.Graphics.DrawString("0",    fntWrite, Brushes.Black, Width / 2 - 220, 235 );
			e.Graphics.DrawString("50",   fntWrite, Brushes.Black, Width / 2 - 173, 235 );
			e.Graphics.DrawString("100",  fntWrite, Brushes.Black, Width / 2 - 128, 235 );

			// draw the resulting vector
			e.Graphics.DrawLine( pnResVector, originResVector.X, originResVector.Y,
			                 		oscB[actualTime].X, oscA[actualTime].Y );

			// draw the resulting vector in the Lissajous curve
			if(cB_resVector.Checked)
				e.Graphics.DrawLine( pnResVector, originLissajous, lissajous[actualTime] );
			// draw the dashed rectangle which is the aggregation of the two oscillations
			if(cB_drawAmplitudes.Checked)
				e.Graphics.DrawRectangle( pnHelpLine,
		                          originLissajous.X - 1.9f * sinB.getAmplitude(),
		                          originLissajous.Y - 1.9f * sinA.getAmplitude(),
		                          3.8f * sinB.getAmplitude(),
		                          3.8f * sinA.getAmplitude() );
			// draw curves if the animation is started
			if(actualTime != 0)
			{
				// The time axis wraps every 398 steps: a is the first index of the current sweep
				// and b how far into it the animation is. For example, actualTime 500 gives a 398
				// and b 102, so points 398 to 500 are drawn.
				int a = 398 * (actualTime / 398);
				int b = actualTime - 398 * (actualTime / 398);
				// At the start of each new sweep b would be 0, leaving a single point; raising it
				// to 1 hands DrawCurve at least two points.
				if(b == 0) b=1;
				// draw help lines
				// whose are connected to the actual position of moving spots
				e.Graphics.DrawLine( pnHelpLine, oscA[actualTime].X, oscA[actualTime].Y,
				                    Width / 2 - 80, oscA[actualTime].Y );
				// The resulting vector's tip is at (oscB x, oscA y). This line and the one below
				// the next run from that tip toward x Width/2 - 110 and down to y 222. The other
				// two tie each moving spot back to the start of its own axis.
				e.Graphics.DrawLine( pnHelpLine, oscB[actualTime].X, oscA[actualTime].Y,
				                    Width / 2 - 110, oscA[actualTime].Y );
				e.Graphics.DrawLine( pnHelpLine, oscB[actualTime].X, oscB[actualTime].Y,
				                    oscB[actualTime].X, 253);
				e.Graphics.DrawLine( pnHelpLine, oscB[actualTime].X, oscA[actualTime].Y,
				                    oscB[actualTime].X, 222);
				
				// draw the oscillations...
				// Mono draws the whole array when the tension is 0, so each curve is handed only its points
				e.Graphics.DrawCurve( pnOscA, oscA.Skip(a).Take(b + 1).ToArray(), 0f);
				// Both sweeps use the same window a to a+b because the two arrays share one index.
				e.Graphics.DrawCurve( pnOscB, oscB.Skip(a).Take(b + 1).ToArray(), 0f);
				// ...and the Lissajous curve
				e.Graphics.DrawCurve( pnLissajous, lissajous.Take(actualTime + 1).ToArray(), 0f );
				// The 6 by 6 dot is offset by 3 so it is centred on the current curve point.
				e.Graphics.FillEllipse( brLissajous,
				                       lissajous[actualTime].X - 3, lissajous[actualTime].Y - 3,
				                       6, 6 );
			}
			else
			{
				// just draw the two oscillations
				// and the complete Lissajous curve
				e.Graphics.DrawCurve(pnOscA, oscA.Take(398).ToArray(), 0f);
				// The first 398 points make one full sweep across each axis; later points would
				// wrap over the same pixels.
				e.Graphics.DrawCurve(pnOscB, oscB.Take(398).ToArray(), 0f);

				// Offset 0 with pointsNum - 1 segments draws the first pointsNum points, the whole
				// closed figure.
				e.Graphics.DrawCurve(pnLissajous, lissajous, 0, (int)pointsNum - 1, 0f);
			}
		}

		// this is the timeout function
		private void Timer_Tick(object sender, EventArgs e)
		{
			// increase the step of animation
			if(actualTime < pointsNum - 2) actualTime += 1;
			else actualTime = 0;
			// repaint form
			Invalidate();
		}

		// fynction to calculate sine table and the Lissajous curve
		private void calcPoints()
		{
			// calculate time
			closureTime = (uint) ( numUpDown_oscAperiod.Value * numUpDown_oscBperiod.Value * 10
			                      / gcd( (int)numUpDown_oscAperiod.Value, (int)numUpDown_oscBperiod.Value));
			// calculate the number of points...
			pointsNum = 399;
			// ...if closure time is greater than 399
			// then set points number equal closure time
			if(closureTime > 399) pointsNum = closureTime;

            // calculate tables of sine waves
			sinA = new SineTable( (float) numUpDown_oscAamp.Value, 
			                     (float) numUpDown_oscAperiod.Value,
			                     (float) numUpDown_oscAphase.Value,
			                     0.1f, pointsNum);
			// Both tables use the same 0.1 step and pointsNum, the step that the factor 10 in
			// closureTime counts in, so index i is the same moment for A and B.
			sinB = new SineTable( (float) numUpDown_oscBamp.Value, 
			                     (float) numUpDown_oscBperiod.Value,
			                     (float) numUpDown_oscBphase.Value,
			                     0.1f, pointsNum);
			
			// get tables...
			float[] tableA = sinA.getSineArray();
			float[] tableB = sinB.getSineArray();
			
			// ...and create new points tables
			oscA = new Point[tableA.GetLength(0)];
			// The point arrays take their length from the returned tables.
			oscB = new Point[tableB.GetLength(0)];


			// i - 398 * (i / 398) is i modulo 398, so A's x restarts every 398 steps (i 450 lands
			// 52 pixels right of the origin). Its y is subtracted because screen y grows downward.
			for(int i = 0; i < tableA.GetLength(0); i++)
				oscA[i] = new Point(originOscA.X + i - 398 * (i / 398),
				                    (int)(originOscA.Y - tableA[i]) );
			// B swaps the roles: its value moves x and its time runs down the screen, wrapping
			// every 398 steps the same way.
			for(int i = 0; i < tableB.GetLength(0); i++)
				oscB[i] = new Point((int)(originOscB.X + tableB[i]),
				                    originOscB.Y + i - 398 * (i / 398) );

			// calculate Lissajous curves
			lissajous = new PointF[tableA.GetLength(0)];

			// Each curve point takes B's value as x and A's as y, scaled by 1.9 with y flipped;
			// the dashed amplitude rectangle in Paint uses the same 1.9 factor.
			for(int i = 0;i < tableA.GetLength(0); i++)
				lissajous[i] = new PointF(originLissajous.X + 1.9f * tableB[i],
				                          originLissajous.Y - 1.9f * tableA[i]);
			
		}

		// function to calculate the greatest common divider
		private int gcd(int m, int n)
		{
			// Subtraction form of Euclid's algorithm, which needs both arguments positive; the
			// period inputs' minimum of 1 provides that. For 20 and 30 it goes (20,30), (20,10),
			// (10,10) and returns 10.
			while( m != n)
			{
				if(m > n) m -= n;
				else n -= m;
			}
			return m;
		}            

		private void btn_Start_Click(object sender, EventArgs e)
		{
			Timer.Enabled = true;
			// Starting from 0 means Start after Pause begins again rather than resuming.
			actualTime = 0;
			// Locking both groups keeps the arrays fixed while actualTime indexes into them.
			groupBox_oscA.Enabled = false;
			groupBox_oscB.Enabled = false;
		}

		private void btn_Pause_Click(object sender, EventArgs e)
		{
			// actualTime is kept, so later repaints still show the partial sweep where it stopped.
			Timer.Enabled = false;
		}

		private void btn_Stop_Click(object sender, EventArgs e)
		{
			Timer.Enabled = false;
			// Resetting to 0 and repainting brings back the full static view.
			actualTime = 0;
			groupBox_oscA.Enabled = true;
			groupBox_oscB.Enabled = true;
			Invalidate();
		}

		// Events of changing numeric inputs
		private void numUpDown_oscAamp_ValueChanged(object sender, EventArgs e)
		{
			// Every parameter change rebuilds all arrays from the current inputs before requesting
			// a repaint.
			calcPoints();
			Invalidate();
		}

		private void numUpDown_oscAperiod_ValueChanged(object sender, EventArgs e)
		{
			calcPoints();
			Invalidate();
		}

		private void numUpDown_oscAphase_ValueChanged(object sender, EventArgs e)
		{
			calcPoints();
			Invalidate();
			// Keeps the track bar in step; setting its Value in code does not raise Scroll, so
			// this does not loop back.
			trackBar_oscAphase.Value = (int)numUpDown_oscAphase.Value;
		}
	    
		private void trackBar_oscAphase_Scroll(object sender, EventArgs e)
		{
			// Assigning a different value raises ValueChanged, which already recalculates,
			// repaints and syncs the track bar before the calls below.
			numUpDown_oscAphase.Value = trackBar_oscAphase.Value;
			calcPoints();
			Invalidate();
		}

		private void numUpDown_oscBamp_ValueChanged(object sender, EventArgs e)
		{
			calcPoints();
			Invalidate();
		}
		
		private void numUpDown_oscBperiod_ValueChanged(object sender, EventArgs e)
		{
			calcPoints();
			Invalidate();
		}
		
		private void numUpDown_oscBphase_ValueChanged(object sender, EventArgs e)
		{
			calcPoints();
			Invalidate();
			trackBar_oscBphase.Value = (int)numUpDown_oscBphase.Value;
		}
	    
		private void trackBar_oscBphase_Scroll(object sender, EventArgs e)
		{
			// Same syncing as for oscillation A.
			numUpDown_oscBphase.Value = trackBar_oscBphase.Value;
			calcPoints();
			Invalidate();
		}


		private void trackBar_Speed_Scroll(object sender, EventArgs e)
		{
			// Integer division maps speed 1 to 10 onto 100 to 10 ms: 3 gives 33 ms. The track bar
			// minimum of 1 keeps the divisor non-zero.
			Timer.Interval = 100 / trackBar_Speed.Value;
		}
		
		private void cB_resVector_CheckedChanged(object sender, EventArgs e)
		{
			// Both checkboxes are read only in Paint, so a repaint is all they need.
			Invalidate();
		}
		
		private void cB_drawAmplitudes_CheckedChanged(object sender, EventArgs e)
		{
			Invalidate();
		}
		

	}
}
