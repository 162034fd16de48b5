/*
 * Checks how Wave turns an offset, a time and a value into screen points. Each setter call appends
 * one point, the direction decides which axis carries time and which carries the value, and reset
 * collapses the list to the offset. TenAt gives a wave whose value is 10 at every whole time, so
 * its points are easy to predict.
 */
using System.Drawing;
using Tools;
using Xunit;

namespace wave_01.Tests
{
	public class WaveTests
	{
		// amplitude 10, start 90 deg, period 1: every whole time has the value 10
		static Wave TenAt(PointF offset)
		{
			Wave wave = new Wave();
			wave.setOffset(offset);
			wave.setAmplitude(10);
			wave.setStartPhase(90);
			return wave;
		}

		static PointF Last(Wave wave)
		{
			PointF[] points = wave.getPoints();
			return points[points.Length - 1];
		}

		static void Near(PointF expected, PointF actual)
		{
			Assert.Equal(expected.X, actual.X, 3);
			Assert.Equal(expected.Y, actual.Y, 3);
		}

		[Fact]
		public void EachDirectionPlacesPointFromOffsetTimeAndValue()
		{
			Wave wave = TenAt(new PointF(100, 200));
			// For Right, x = 100 + 4 and y = 200 - 10, since a positive value is drawn upward.
			wave.setDirection(Wave.Right);
			wave.setActualTime(4);
			Near(new PointF(104, 190), Last(wave));
			wave.setDirection(Wave.Left);
			wave.setActualTime(4);
			Near(new PointF(96, 190), Last(wave));
			// Up and Down put time on Y and the value on X, left of the offset: x is 100 - 10 =
			// 90, and y is 200 - 4 or 200 + 4.
			wave.setDirection(Wave.Up);
			wave.setActualTime(4);
			Near(new PointF(90, 196), Last(wave));
			wave.setDirection(Wave.Down);
			wave.setActualTime(4);
			Near(new PointF(90, 204), Last(wave));
			// values outside 1 to 4 leave the direction as it was; kept, they would place no point
			int count = wave.getPoints().Length;
			wave.setDirection(0);
			wave.setDirection(5);
			wave.setActualTime(4);
			Assert.Equal(count + 1, wave.getPoints().Length);
			Near(new PointF(90, 204), Last(wave));
		}

		[Fact]
		public void EverySetterAppendsOnePointAndResetLeavesOneAtTimeZero()
		{
			Wave wave = TenAt(new PointF(100, 200));
			// TenAt already leaves two points, and four more setters make six.
			Assert.Equal(2, wave.getPoints().Length);
			wave.setPeriodTime(2);
			wave.setActualTime(3);
			wave.setAmplitude(20);
			wave.setStartPhase(0);
			Assert.Equal(6, wave.getPoints().Length);

			wave.reset();
			Assert.Single(wave.getPoints());
			Assert.Equal(0f, wave.getActualTime());
			Near(new PointF(100, 200), wave.getPoints()[0]);

			// the four-argument wave records nothing while it is built, then traces to the right
			Wave built = new Wave(10, 1, 0, 90);
			Assert.Empty(built.getPoints());
			built.setActualTime(3);
			Near(new PointF(3, -10), Last(built));
		}

		[Fact]
		public void NegativeTimeAndNonPositivePeriodFallBack()
		{
			Wave wave = TenAt(new PointF(100, 200));
			wave.setActualTime(-3);
			// Time -3 is placed as 0, so x stays at the offset.
			Near(new PointF(100, 190), Last(wave));
			// the period 0 becomes 1, so 0.5 is half a period: 10 * sin(pi + pi/2)
			wave.setPeriodTime(0);
			wave.setActualTime(0.5f);
			Assert.Equal(-10f, wave.getValue(), 3);
		}

		[Fact]
		public void OffsetMovesOnlyLaterPoints()
		{
			Wave wave = TenAt(new PointF(100, 200));
			wave.setActualTime(1);
			wave.setOffset(new PointF(0, 50));
			wave.setActualTime(2);
			PointF[] points = wave.getPoints();
			// The point made before setOffset keeps the old origin. The new point at time 2 is 10
			// above (0, 50).
			Near(new PointF(101, 190), points[points.Length - 2]);
			Near(new PointF(2, 40), points[points.Length - 1]);
		}
	}
}
