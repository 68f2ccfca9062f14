/*
 * Traces the current: readings of 1200 and 1000 mV give 200 mA, the reversed pair gives 0.
 */
using Xunit;

namespace maAccuMeterNet.Tests
{
	public class CVoltsItemTests
	{
		[Fact]
		public void CurrentIsTheDropAcrossTheSenseResistorAndNeverNegative()
		{
			CVoltsItem item = new CVoltsItem(1200, 1000, 1000, 1200);

			Assert.Equal(200, item.I1);
			Assert.Equal(0, item.I2);
		}
	}
}
