using Xunit;

namespace wave_01.Tests
{
	public class SineTableTests
	{
		[Fact]
		public void SampleFollowsTimeAndStartPhase()
		{
			// period 2, start 90 deg: t = 0 gives sin(pi/2), t = 0.5 gives sin(pi)
			float[] samples = new SineTable(3, 2, 90, 0.5f, 2).getSineArray();
			Assert.Equal(3f, samples[0], 4);
			Assert.Equal(0f, samples[1], 4);
			// a table built without settings has no samples
			Assert.Empty(new SineTable().getSineArray());
		}

		[Fact]
		public void OutOfRangeSettingsFallBack()
		{
			// a period of 0 becomes 1, so t = 0.25 is a quarter period
			Assert.Equal(1f, new SineTable(1, 0, 0, 0.25f, 2).getSineArray()[1], 4);
			// 450 deg is outside +-360 and becomes 0; kept, it would give sin 450 = 1
			Assert.Equal(0f, new SineTable(1, 4, 450, 0, 1).getSineArray()[0], 4);
			// both bounds are inclusive
			Assert.Equal(360f, new SineTable(1, 4, 360, 0, 1).getStartPhase());
			Assert.Equal(-360f, new SineTable(1, 4, -360, 0, 1).getStartPhase());
			// a negative step puts every sample at t = 0: 2 * sin 30
			Assert.All(new SineTable(2, 4, 30, -1, 3).getSineArray(), s => Assert.Equal(1f, s, 4));
		}

		[Fact]
		public void NegativeAmplitudeFlipsEverySample()
		{
			float[] plain = new SineTable(5, 4, 10, 0.5f, 8).getSineArray();
			float[] flipped = new SineTable(-5, 4, 10, 0.5f, 8).getSineArray();
			for(int i = 0; i < plain.Length; i++)
				Assert.Equal(-plain[i], flipped[i], 4);
		}
	}
}
