using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Usb
{
	/// <summary>
	/// Link to a HID device over hidapi (libhidapi-hidraw).
	/// </summary>
	public static class CUsbDriver
	{
		const string HIDAPI = "libhidapi-hidraw.so.0";

		/// <summary>
		/// Head of hidapi's struct hid_device_info, up to the next device.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		struct HidDeviceInfo
		{
			public IntPtr pPath;
			public ushort unVendorId;
			public ushort unProductId;
			public IntPtr pSerialNumber;
			public ushort unReleaseNumber;
			public IntPtr pManufacturer;
			public IntPtr pProduct;
			public ushort unUsagePage;
			public ushort unUsage;
			public int nInterfaceNumber;
			public IntPtr pNext;
		}

		[DllImport(HIDAPI)]
		static extern IntPtr hid_enumerate(ushort unVendorId, ushort unProductId);

		[DllImport(HIDAPI)]
		static extern void hid_free_enumeration(IntPtr pDevices);

		[DllImport(HIDAPI)]
		static extern IntPtr hid_open_path(IntPtr pPath);

		[DllImport(HIDAPI)]
		static extern int hid_send_feature_report(IntPtr pDevice, byte[] data, UIntPtr length);

		[DllImport(HIDAPI)]
		static extern int hid_get_feature_report(IntPtr pDevice, [In, Out] byte[] data, UIntPtr length);

		/// <summary>
		/// Opens the first device with these ids and names, IntPtr.Zero when there is none.
		/// </summary>
		public static IntPtr UsbHidOpenDevice(int nVendorId, string strVendorName, int nProductId, string strProductName)
		{
			IntPtr pDevices = hid_enumerate((ushort)nVendorId, (ushort)nProductId);
			IntPtr pDevice = pDevices;
			IntPtr pHandle = IntPtr.Zero;

			while (pDevice != IntPtr.Zero && pHandle == IntPtr.Zero) {
				HidDeviceInfo info = (HidDeviceInfo)Marshal.PtrToStructure(pDevice, typeof(HidDeviceInfo));

				if (WideString(info.pManufacturer) == strVendorName && WideString(info.pProduct) == strProductName) {
					pHandle = hid_open_path(info.pPath);
				}
				pDevice = info.pNext;
			}

			hid_free_enumeration(pDevices);

			return pHandle;
		}

		/// <summary>
		/// Sends the buffer as a feature report, buffer[0] being the report id.
		/// </summary>
		public static bool UsbHidSetReport(IntPtr pHandle, byte[] buffer, int nLength)
		{
			return hid_send_feature_report(pHandle, buffer, (UIntPtr)nLength) >= 0;
		}

		/// <summary>
		/// Reads a feature report, buffer[0] being the report id, the data from buffer[1].
		/// </summary>
		public static bool UsbHidGetReport(IntPtr pHandle, ref byte[] buffer, int nLength)
		{
			return hid_get_feature_report(pHandle, buffer, (UIntPtr)nLength) >= 0;
		}

		/// <summary>
		/// wchar_t string, 4 bytes a character on Linux.
		/// </summary>
		static string WideString(IntPtr pString)
		{
			StringBuilder sb = new StringBuilder();

			for (int nOffset = 0; pString != IntPtr.Zero && Marshal.ReadInt32(pString, nOffset) != 0; nOffset += 4) {
				sb.Append(char.ConvertFromUtf32(Marshal.ReadInt32(pString, nOffset)));
			}
			return sb.ToString();
		}
	}
}
