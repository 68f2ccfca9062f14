/*
 * Checks that opening needs the names to match as well as the ids: a wrong product name gives
 * IntPtr.Zero.
 */
using System;
using Usb;
using Xunit;

namespace maAccuMeterNet.Tests
{
	public class CUsbDriverTests
	{
		[Fact]
		public void OpensTheDeviceOnlyByItsNames()
		{
			Assert.NotEqual(IntPtr.Zero, CUsbDriver.UsbHidOpenDevice(0x16c0, "tortavex.biz", 0x5df, "maAccuMeter"));
			Assert.Equal(IntPtr.Zero, CUsbDriver.UsbHidOpenDevice(0x16c0, "tortavex.biz", 0x5df, "otherProduct"));
		}
	}
}
