/*
 * Drives NormalOscForm through its controls and private fields via FormProbe, checking the sample
 * tables, the Lissajous point array, the animation counter, the timer and sampled pixels. Each
 * test shows a fresh form before reading any field. Timer ticks and scroll handlers are raised by
 * reflection, so the step count is exact and does not depend on the clock. Pixel checks count dark
 * pixels near points read back from the form.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using static wave_01.Tests.FormProbe;

namespace wave_01.Tests
{
	public class NormalOscFormTests
	{
		[Fact]
		public void IdleViewBuildsTablesAndPaintsWholeFigure()
		{
			using(NormalOscForm form = new NormalOscForm())
			{
				form.Show();
				// periods 20 and 20: 10 x lcm is 200, raised to the floor of 399
				Assert.Equal(399u, Get<uint>(form, "pointsNum"));
				float[] a = Get<SineTable>(form, "sinA").getSineArray();
				float[] b = Get<SineTable>(form, "sinB").getSineArray();
				Assert.Equal(100f, a[50], 3);                   // a quarter of A's period at step 0.1
				Assert.Equal(56.569f, b[0], 3);                 // 80 * sin 135 deg
				PointF origin = Get<PointF>(form, "originLissajous");
				PointF[] lissajous = Get<PointF[]>(form, "lissajous");
				Assert.Equal(399, lissajous.Length);
				// Each point maps B's sample to X and A's sample to Y around the origin at 1.9 px
				// per unit. Y is subtracted because screen Y grows downward, so a positive A
				// sample sits above the origin.
				for(int i = 0; i < lissajous.Length; i++)
				{
					Assert.Equal(origin.X + 1.9f * b[i], lissajous[i].X, 3);
					Assert.Equal(origin.Y - 1.9f * a[i], lissajous[i].Y, 3);
				}
				Bitmap bmp = Paint(form);
				Assert.Equal(Color.FromArgb(255, 255, 255), bmp.GetPixel(form.Width / 2 + 300, 630));   // the art
				// When idle, the figure is inked at point 100, unlike the animated view in
				// AnimationStepsWrapsPausesAndStops, where that point is still blank.
				Assert.True(Inked(bmp, lissajous[100].X, lissajous[100].Y) > 0);
				// B's curve puts positive values right, so its right-hand line wears A's top label, "100"
				int label = Inked(bmp, form.Width / 2 - 94, 18, 24, 16);
				Assert.True(label > 0);
				// Equal dark-pixel counts in both boxes show the same label text at the two
				// places.
				Assert.Equal(label, Inked(bmp, form.Width / 2 - 117, 243, 24, 16));
			}
		}

		[Fact]
		public void InputsRecomputeAndPhaseControlsFollowEachOther()
		{
			using(NormalOscForm form = new NormalOscForm())
			{
				form.Show();
				// Setting Value in code is enough here, unlike the trackbars. lcm(20, 30) is 60
				// and 10 x 60 is 600, which is above the floor of 399, so the table and the figure
				// grow to 600 points.
				Get<NumericUpDown>(form, "numUpDown_oscBperiod").Value = 30;
				Assert.Equal(600u, Get<uint>(form, "pointsNum"));
				Assert.Equal(600, Get<PointF[]>(form, "lissajous").Length);
				Assert.Equal(30f, Get<SineTable>(form, "sinB").getPeriodTime());

				Get<NumericUpDown>(form, "numUpDown_oscAamp").Value = 50;
				Assert.Equal(50f, Get<SineTable>(form, "sinA").getSineArray()[50], 3);

				Get<TrackBar>(form, "trackBar_oscAphase").Value = 90;
				Raise(form, "trackBar_oscAphase_Scroll");
				Assert.Equal(90m, Get<NumericUpDown>(form, "numUpDown_oscAphase").Value);
				// A 90 deg start phase moves A's peak to index 0: 50 x sin 90 = 50.
				Assert.Equal(50f, Get<SineTable>(form, "sinA").getSineArray()[0], 3);

				Get<NumericUpDown>(form, "numUpDown_oscBphase").Value = 45;
				// The up-down drives the trackbar too, so the link works in both directions.
				Assert.Equal(45, Get<TrackBar>(form, "trackBar_oscBphase").Value);
				Assert.Equal(45f, Get<SineTable>(form, "sinB").getStartPhase());
			}
		}

		[Fact]
		public void AnimationStepsWrapsPausesAndStops()
		{
			using(NormalOscForm form = new NormalOscForm())
			{
				form.Show();
				PointF[] lissajous = Get<PointF[]>(form, "lissajous");
				Get<Button>(form, "btn_Start").PerformClick();
				Assert.True(Get<Timer>(form, "Timer").Enabled);
				Assert.False(Get<GroupBox>(form, "groupBox_oscA").Enabled);
				Assert.False(Get<GroupBox>(form, "groupBox_oscB").Enabled);

				Raise(form, "Timer_Tick");
				Raise(form, "Timer_Tick");
				Assert.Equal(2, Get<int>(form, "actualTime"));
				Bitmap bmp = Paint(form);
				Assert.True(Inked(bmp, lissajous[2].X, lissajous[2].Y) > 0);       // the moving spot
				Assert.Equal(0, Inked(bmp, lissajous[100].X, lissajous[100].Y));   // not reached yet

				// From 397, one tick wraps to 0 instead of reaching 398.
				Set(form, "actualTime", 397);                   // pointsNum - 2, the last step
				Raise(form, "Timer_Tick");
				Assert.Equal(0, Get<int>(form, "actualTime"));

				Raise(form, "Timer_Tick");
				Get<Button>(form, "btn_Pause").PerformClick();
				Assert.False(Get<Timer>(form, "Timer").Enabled);
				// Pause stops the timer but keeps the step reached by the wrap and one more tick.
				Assert.Equal(1, Get<int>(form, "actualTime"));

				Get<Button>(form, "btn_Stop").PerformClick();
				Assert.Equal(0, Get<int>(form, "actualTime"));
				Assert.True(Get<GroupBox>(form, "groupBox_oscA").Enabled);
				Assert.True(Get<GroupBox>(form, "groupBox_oscB").Enabled);
			}
		}

		[Fact]
		public void SpeedSetsTimerInterval()
		{
			using(NormalOscForm form = new NormalOscForm())
			{
				form.Show();
				Get<TrackBar>(form, "trackBar_Speed").Value = 1;
				Raise(form, "trackBar_Speed_Scroll");
				// Speed 1 gives a 100 ms interval.
				Assert.Equal(100, Get<Timer>(form, "Timer").Interval);
			}
		}

		[Fact]
		public void OverlaysDrawVectorAndAmplitudeRectangle()
		{
			using(NormalOscForm form = new NormalOscForm())
			{
				form.Show();
				PointF origin = Get<PointF>(form, "originLissajous");
				PointF first = Get<PointF[]>(form, "lissajous")[0];
				// The midpoint between the origin and the first point lies on the resultant vector
				// once that vector is drawn.
				PointF middle = new PointF((origin.X + first.X) / 2, (origin.Y + first.Y) / 2);
				// the right part of the rectangle's top edge, 1.9 * 100 above the origin
				PointF top = new PointF(origin.X + 85, origin.Y - 190);

				Bitmap plain = Paint(form);
				Assert.Equal(0, Inked(plain, middle.X, middle.Y));
				Assert.Equal(0, Inked(plain, top.X, top.Y, 120, 3));

				Get<CheckBox>(form, "cB_resVector").Checked = true;
				Assert.True(Inked(Paint(form), middle.X, middle.Y) > 0);

				Get<CheckBox>(form, "cB_drawAmplitudes").Checked = true;
				Assert.True(Inked(Paint(form), top.X, top.Y, 120, 3) > 0);
			}
		}
	}
}
