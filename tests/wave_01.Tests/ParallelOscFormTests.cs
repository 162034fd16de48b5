/*
 * Drives ParallelOscForm. The idle view is checked by exact pixel colours of A, B, their sum and
 * their projections, and the animation by how the traces grow and restart. The Wave objects and
 * the waveAB list are fetched once and checked again after later ticks, so the asserts follow the
 * same instances the form updates.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Tools;
using Xunit;
using static wave_01.Tests.FormProbe;

namespace wave_01.Tests
{
	public class ParallelOscFormTests
	{
		[Fact]
		public void IdleViewDrawsVectorsSumAndProjections()
		{
			using(ParallelOscForm form = new ParallelOscForm())
			{
				form.Show();
				Get<NumericUpDown>(form, "numUpDown_waveAphase").Value = 90;   // A points up, B stays right
				Get<NumericUpDown>(form, "numUpDown_waveBperiod").Value = 50;
				// The up-down value is scaled by 4, so 50 becomes a period of 200.
				Assert.Equal(200f, Get<Wave>(form, "waveB").getPeriodTime());

				Bitmap bmp = Paint(form);
				Assert.True(Inked(bmp, 240, 40) > 0);                          // circle of 100 * 0.7 px
				Assert.Equal(Color.Green.ToArgb(), bmp.GetPixel(240, 75).ToArgb());      // vector A
				Assert.Equal(Color.Green.ToArgb(), bmp.GetPixel(330, 75).ToArgb());      // A's projection bar
				Assert.Equal(Color.Blue.ToArgb(), bmp.GetPixel(275, 280).ToArgb());      // vector B
				Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(205, 485).ToArgb());       // A + B to (240, 450)
				Assert.Equal(Color.Green.ToArgb(), bmp.GetPixel(170, 485).ToArgb());     // the copy of A
				Assert.True(Inked(bmp, 285, 40) > 0);                          // dashed line to the bar

				Get<NumericUpDown>(form, "numUpDown_waveBamp").Value = 50;
				// Amplitude is scaled by 0.7, the same factor as the circle's radius, so 50
				// becomes 35.
				Assert.Equal(35f, Get<Wave>(form, "waveB").getAmplitude());
			}
		}

		[Fact]
		public void AnimationGrowsTracesAndRestartsThemAtTheEdge()
		{
			using(ParallelOscForm form = new ParallelOscForm())
			{
				form.Show();
				Wave waveA = Get<Wave>(form, "waveA");
				Wave waveB = Get<Wave>(form, "waveB");
				List<PointF> waveAB = Get<List<PointF>>(form, "waveAB");
				Get<Button>(form, "btn_Start").PerformClick();
				Assert.False(Get<GroupBox>(form, "groupBox_waveA").Enabled);
				// Start leaves each wave with one point and the sum list empty, so N ticks give N
				// + 1 points and N sums.
				Assert.Single(waveA.getPoints());
				Assert.Empty(waveAB);

				for(int i = 0; i < 10; i++)
					Raise(form, "Timer_Tick");
				Assert.Equal(11, waveA.getPoints().Length);
				Assert.Equal(11, waveB.getPoints().Length);
				Assert.Equal(10, waveAB.Count);
				Assert.Equal(340f, waveAB[9].X);
				// The sum is measured upward from a baseline of 520 and adds both waves' values.
				Assert.Equal(520 - waveA.getValue() - waveB.getValue(), waveAB[9].Y, 3);
				Bitmap bmp = Paint(form);
				Assert.True(Inked(bmp, 340, 195) > 0);                         // the line at the current time
				Assert.True(Inked(bmp, 340, waveAB[9].Y) > 0);                 // the dot of A + B

				// The tenth sum sits at x 340, so sum i lies at 331 + i. A count of Width - 361
				// puts the last sum at Width - 31, and the next tick reaches Width - 30 and clears
				// every trace.
				for(int i = 10; i < form.Width - 361; i++)
					Raise(form, "Timer_Tick");
				Assert.Equal(form.Width - 361, waveAB.Count);
				Raise(form, "Timer_Tick");                                     // A reaches Width - 30
				Assert.Single(waveA.getPoints());
				Assert.Single(waveB.getPoints());
				Assert.Empty(waveAB);

				for(int i = 0; i < 20; i++)
					Raise(form, "Timer_Tick");
				// After 20 ticks, A's trace is at 350, which is past 360 - 30, so the next tick
				// restarts the traces.
				form.Width = 360;                                              // shrunk past A's trace at 350
				Raise(form, "Timer_Tick");
				Assert.Single(waveA.getPoints());
				Assert.Empty(waveAB);

				Raise(form, "Timer_Tick");
				Get<Button>(form, "btn_Stop").PerformClick();
				Assert.False(Get<Timer>(form, "Timer").Enabled);
				Assert.True(Get<GroupBox>(form, "groupBox_waveB").Enabled);
				Assert.Single(waveA.getPoints());
				Assert.Empty(waveAB);
			}
		}
	}
}
