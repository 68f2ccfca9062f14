/*
 * Polls a USB HID device for voltage readings on a background worker, keeps them as timestamped
 * samples, and shows the newest values, running capacity totals and a time-averaged chart. While
 * not connected, the worker tries to open the device every five seconds and, once it opens, sends
 * the configured battery currents. While Start is on, it then reads one sample per data-refresh
 * interval. Each read goes through AddItem, which integrates capacity, and then Invoke hands
 * control to the UI thread to update the labels and the chart. Every device exchange holds
 * m_mtxUsb, so a button's set-then-get pair cannot interleave with the worker's.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;

using Usb;

namespace maAccuMeterNet
{
	public partial class frmMain : Form
	{
		#region Fields

		/// <summary>
		/// Delegates.
		/// 
		/// RefreshDataIntervalDelegate. Refreshes data interval.
		/// UpdateGui. Updates GUI. 
		/// </summary>
		delegate int RefreshDataIntervalDelegate();
		delegate void UpdateGuiDelegate();


		/// <summary>
		/// Value type in the report 0 data frame.
		/// </summary>
		enum eReport0Type
		{
			/// <summary>
			/// The numeric value of each member is the type byte sent to the device, and Form1_Load
			/// fills the combo box in this order, so SelectedIndex casts straight to a member.
			/// </summary>
			eReport0TypeNone,
			eReport0TypeVref,
			eReport0TypeMinVoltage,
			eReport0TypeOcr1A,
			eReport0TypeOcr1B,
			eReport0TypeVolt1a,
			eReport0TypeVolt1b,
			eReport0TypeCurrent1,
			eReport0TypeVolt2a,
			eReport0TypeVolt2b,
			eReport0TypeCurrent2
		}

		/// <summary>
		/// State of GUI.
		/// 
		/// eNotConnected not connected with the device.
		/// eConnected connected with the device.
		///
		/// </summary>
		enum eState
		{
			eNotConnected = 0,
			eConnected
		}

		/// <summary>
		/// Written only by the worker thread; the UI thread reads it when building the title.
		/// </summary>
		private eState m_eState = eState.eNotConnected;
		/// <summary>
		/// Toggled by the Start button on the UI thread and read by the worker through Work().
		/// </summary>
		private bool m_bWorking = false;

		/// <summary>
		/// Stays zero until the open succeeds; every report method returns false on a zero handle,
		/// so Set/Get clicks before connecting do nothing.
		/// </summary>
		private IntPtr m_pUsbHandle = IntPtr.Zero;

		/// <summary>
		/// Totals in mAh, accumulated in AddItem and zeroed by Reset.
		/// </summary>
		private double m_fCapacity1 = 0;
		private double m_fCapacity2 = 0;

		private System.Threading.Mutex m_mtxUsb = new Mutex();
		/// <summary>
		/// Samples in arrival order; also the lock object shared by the worker and the UI handlers.
		/// </summary>
		private List<CVoltsItem> m_lstItems = new List<CVoltsItem>();

		#endregion // Fields

		#region Initialization

		public frmMain()
		{
			InitializeComponent();
			
			// With no samples yet, this only sets the "[Not connected]" title.
			OnUpdateGui();
		}

		#endregion // Initialization

		#region Gui

		bool Work()
		{
			return m_bWorking;
		}

		void UpdateTitle()
        {
			if (m_eState != eState.eNotConnected) {
				Text = "maAccuMeter [Connected]";
			}
			else {
				Text = "maAccuMeter [Not connected]";
			}

			if (m_lstItems.Count > 0) {
								
				TimeSpan timeSpan = m_lstItems[m_lstItems.Count - 1].Date - m_lstItems[0].Date;

				Text = Text + " " + timeSpan.ToString(@"hh\:mm\:ss");
			}
		}

		/// <summary>
		/// Called from the worker thread; Invoke runs OnRefreshDataInterval on the UI thread and
		/// blocks until it returns the interval in seconds.
		/// </summary>
		int RefreshDataInterval() {
			RefreshDataIntervalDelegate r_interval = new RefreshDataIntervalDelegate(OnRefreshDataInterval);

			return (int)Invoke(r_interval);
		}

		int OnRefreshDataInterval() {
			return (Int16)m_numRefreshData.Value;
		}

		void UpdateGui()
		{
			UpdateGuiDelegate r_UpdateGui = new UpdateGuiDelegate(OnUpdateGui);

			// Blocks the worker until the labels and the chart have been updated.
			Invoke(r_UpdateGui);
		}

		void OnUpdateGui()
		{
			UpdateTitle();

			// Before the first sample, only the title changes.
			if (m_lstItems.Count == 0) {
				return;
			}
			
			m_lbV1a.Text = m_lstItems[m_lstItems.Count - 1].V1a.ToString();
            m_lbV1b.Text = m_lstItems[m_lstItems.Count - 1].V1b.ToString();
			m_lbI1.Text = m_lstItems[m_lstItems.Count - 1].I1.ToString();
			m_lbCapacity1.Text = m_fCapacity1.ToString("F3");

			m_lbV2a.Text = m_lstItems[m_lstItems.Count - 1].V2a.ToString();
            m_lbV2b.Text = m_lstItems[m_lstItems.Count - 1].V2b.ToString();
			m_lbI2.Text = m_lstItems[m_lstItems.Count - 1].I2.ToString();
			m_lbCapacity2.Text = m_fCapacity2.ToString("F3");

			// Only the newest sample is offered; AddItemToChart decides whether a chart point is
			// due.
			AddItemToChart(m_lstItems[m_lstItems.Count - 1]);
		}

		#endregion // Gui

		#region Voltage data

		void AddItem(CVoltsItem item)
		{
			lock (m_lstItems) {
				if (m_lstItems.Count > 0) {
					
					TimeSpan span = item.Date - m_lstItems[m_lstItems.Count - 1].Date;

					// Trapezoid rule on the mean current of the two samples: 36 s between readings
					// of 100 and 120 mA gives 0.01 h × 110 mA = 1.1 mAh. The first sample only
					// starts the list.
					m_fCapacity1 += (span.TotalSeconds / 3600) * ((m_lstItems[m_lstItems.Count - 1].I1 + item.I1) / 2d); // [mAh]
					m_fCapacity2 += (span.TotalSeconds / 3600) * ((m_lstItems[m_lstItems.Count - 1].I2 + item.I2) / 2d); // [mAh]
				}

				m_lstItems.Add(item);
			}
		}

		#endregion // Voltage data

		#region Chart

		void AddItemToChart(CVoltsItem item)
		{
            // Offset that maps the first sample's time to DateTime.MinValue, so the x axis shows
            // elapsed time: a sample 5:30 after the first plots at MinValue + 5:30.
            TimeSpan span = m_lstItems[0].Date - DateTime.MinValue;

			// After ResetChart or at start, sample 0 is plotted as is, whatever item was passed,
			// and Tag records it as the last plotted sample.
			if (m_chart.Tag == null) {

            	AddItemToChart(m_lstItems[0].Date - span, 
					m_lstItems[0].V1a, 
					m_lstItems[0].V1b, 
					m_lstItems[0].I1, 
					m_lstItems[0].V2a, 
					m_lstItems[0].V2b, 
					m_lstItems[0].I2);

				m_chart.Tag = m_lstItems[0];

				return;
			}
			
			CVoltsItem prevItem = (CVoltsItem)m_chart.Tag;

			// Until refresh-chart seconds have passed since the last plotted sample, nothing is
			// plotted and Tag stays put, so later samples join the next average.
			if ((item.Date - prevItem.Date).TotalSeconds >= Decimal.ToDouble(m_numRefreshChart.Value)) {

				double totalSec = 0;
				uint v1a = 0;
				uint v1b = 0;
                uint v2a = 0;
				uint v2b = 0;
				uint i1 = 0;
				uint i2 = 0;

				// Each sample after the last plotted one is weighted by its time since that
				// plotted sample, not since its neighbour. With samples at +5 s (1000) and +10 s
				// (1200), this gives (5000 + 12000) / 15 = 1133.
				for (int index = m_lstItems.IndexOf(prevItem) + 1;
					index < m_lstItems.Count;
					index++) {

					CVoltsItem currItem = m_lstItems[index];

					TimeSpan stepSpan = currItem.Date - prevItem.Date;

					v1a += (uint)(currItem.V1a * stepSpan.TotalSeconds);
					v1b += (uint)(currItem.V1b * stepSpan.TotalSeconds);
                    v2a += (uint)(currItem.V2a * stepSpan.TotalSeconds);
					v2b += (uint)(currItem.V2b * stepSpan.TotalSeconds);
					i1 += (uint)(currItem.I1 * stepSpan.TotalSeconds);
					i2 += (uint)(currItem.I2 * stepSpan.TotalSeconds);

					totalSec += stepSpan.TotalSeconds;

					// Stops at item, so a replay from the handlers does not pull in later samples.
					if (currItem == item) {
						break;
					}
				}

				AddItemToChart(item.Date - span, 
					(UInt16)(v1a / totalSec),
					(UInt16)(v1b / totalSec), 
					(UInt16)(i1 / totalSec), 
					(UInt16)(v2a / totalSec), 
					(UInt16)(v2b / totalSec), 
					(UInt16)(i2 / totalSec));

				m_chart.Tag = item;
			}
		}

		/// <summary>
		/// Only checked series receive points, which is why a checkbox change rebuilds the whole
		/// chart.
		/// </summary>
		void AddItemToChart(DateTime time, ushort unV1a, ushort unV1b, ushort unI1, ushort unV2a, ushort unV2b, ushort unI2)
		{
			if (m_chkChartV1a.Checked) {
				m_chart.Series["V1a"].Points.AddXY(time, unV1a);
			}

			if (m_chkChartV1b.Checked) {
				m_chart.Series["V1b"].Points.AddXY(time, unV1b);
			}

			if (m_chkChartI1.Checked) {
				m_chart.Series["I1"].Points.AddXY(time, unI1);
			}

			if (m_chkChartV2a.Checked) {
				m_chart.Series["V2a"].Points.AddXY(time, unV2a);
			}

            if (m_chkChartV2b.Checked) {
                m_chart.Series["V2b"].Points.AddXY(time, unV2b);
            }

			if (m_chkChartI2.Checked) {
				m_chart.Series["I2"].Points.AddXY(time, unI2);
			}
			return;
		}

		#endregion // Chart

		#region USB

		/// <summary>
		/// Takes the mutex for one write. A value of 4200 is sent as bytes 16 and 104 (16 × 256 +
		/// 104).
		/// </summary>
		bool SetReport0Value(IntPtr pUsbHandle, 
			eReport0Type eType,
			ushort unValue)
		{
			bool bSet = false;

			if (pUsbHandle != IntPtr.Zero) {

				/// USB frame:
				/// byte 0  - report 0
				/// byte 1  - report 0 type
				/// byte 2  - 1
				/// byte 3  - UINT16 MSB
				/// byte 4  - UINT16 LSB
				
				byte[] Buf = new byte[5];
                Buf[0] = 0;
				Buf[1] = (byte)eType;
				Buf[2] = 1;
				Buf[3] = (byte)(unValue / 256);
				Buf[4] = (byte)(unValue % 256);

				m_mtxUsb.WaitOne();
				bSet = CUsbDriver.UsbHidSetReport(pUsbHandle, Buf, 5);
				m_mtxUsb.ReleaseMutex();
			}
			return bSet;
		}

		/// <summary>
		/// This and _SetReport0Value take no mutex, so callers must hold m_mtxUsb. The value is
		/// read big-endian: bytes 16 and 104 give 4200.
		/// </summary>
		bool _GetReport0Value(IntPtr pUsbHandle, ref ushort unValue)
		{
			if (pUsbHandle != IntPtr.Zero) {

				/// USB request:
				/// byte 0  - report 0
				
				byte[] Buf = new byte[5];
                Buf[0] = 0;
				
				if (CUsbDriver.UsbHidGetReport(pUsbHandle, ref Buf, 5)) {
					unValue = (ushort)(Buf[2] + Buf[1] * 256);
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Sent before each read so the device knows which value to return.
		/// </summary>
		bool _SetReport0Value(IntPtr pUsbHandle, eReport0Type eType)
		{
			if (pUsbHandle != IntPtr.Zero) {

				/// USB frame:
				/// byte 0  - report 0
				/// byte 1  - report 0 type
				/// byte 2  - 0
				
				byte[] Buf = new byte[5];
                Buf[0] = 0;
				Buf[1] = (byte)eType;
                Buf[2] = 0;

				return CUsbDriver.UsbHidSetReport(pUsbHandle, Buf, 5);
			}
			return false;
		}

		bool GetReport0Value(IntPtr pUsbHandle, 
			eReport0Type eType, 
			ref ushort unValue)
		{
			bool bGet = false;

			if (pUsbHandle != IntPtr.Zero) {

				// The mutex is held across both steps so no other frame lands between the request
				// and the read; the read runs only if the request succeeded.
				m_mtxUsb.WaitOne();
				
				if (_SetReport0Value(pUsbHandle, eType)) {
					bGet = _GetReport0Value(pUsbHandle, ref unValue);
				}
				
				m_mtxUsb.ReleaseMutex();
			}
			return bGet;
		}

		bool ReadVolts(IntPtr pUsbHandle)
		{
			ushort unBufVolt1a = 0;
			ushort unBufVolt1b = 0;
            ushort unBufVolt2a = 0;
			ushort unBufVolt2b = 0;

			// && stops at the first failed read, so a partial sample is never added; false then
			// tells the worker the device is gone.
			if (GetReport0Value(pUsbHandle, eReport0Type.eReport0TypeVolt1a, ref unBufVolt1a) &&
				GetReport0Value(pUsbHandle, eReport0Type.eReport0TypeVolt1b, ref unBufVolt1b) &&
				GetReport0Value(pUsbHandle, eReport0Type.eReport0TypeVolt2a, ref unBufVolt2a) &&
				GetReport0Value(pUsbHandle, eReport0Type.eReport0TypeVolt2b, ref unBufVolt2b)) {
				AddItem(new CVoltsItem(unBufVolt1a, unBufVolt1b, unBufVolt2a, unBufVolt2b));
				return true;
			}
			return false;
		}


		#endregion // USB

		#region Worker

		private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
		{
			// State machine that runs for the life of the worker: connect, then poll.
			while (true) {
				switch (m_eState) {
					case eState.eNotConnected:
						/// wait for the device
						m_pUsbHandle = CUsbDriver.UsbHidOpenDevice(0x16c0, 
							"tortavex.biz",
							0x5df, 
							"maAccuMeter");

						if (m_pUsbHandle != IntPtr.Zero) {
                            // Brings the device in line with the UI; an unchecked battery gets 0.
                            SetReport0Value(m_pUsbHandle, eReport0Type.eReport0TypeCurrent1, m_chkBattery1.Checked ? (UInt16)m_numI1.Value : (UInt16)0);
                            SetReport0Value(m_pUsbHandle, eReport0Type.eReport0TypeCurrent2, m_chkBattery2.Checked ? (UInt16)m_numI2.Value : (UInt16)0);
							m_eState = eState.eConnected;
							UpdateGui();
						}
						else {
							UpdateGui();
							// Refreshes the title, then retries the open five seconds later.
							Thread.Sleep(5000);
						}
						break;

					case eState.eConnected:
						if (Work()) {

							if (m_lstItems.Count > 0) {

								TimeSpan span = DateTime.Now - m_lstItems[m_lstItems.Count - 1].Date;
							
								// With a 5 s interval and the last sample at 12:00:00, it polls
								// every 100 ms until 12:00:05; an empty list reads at once.
								if (span.TotalSeconds < RefreshDataInterval()) {
									Thread.Sleep(100);
									break;
								}
							}
							if (ReadVolts(m_pUsbHandle)) {
								UpdateGui();
							}
							else {
								// A failed read sends the loop back to reopening the device.
								m_eState = eState.eNotConnected;
								UpdateGui();
							}
						}
						// While stopped, idle in 100 ms steps.
						Thread.Sleep(100);
						break;
					default:
						break;
				}
			}
		}

		#endregion // Worker

		#region Events

		private void btStart_Click(object sender, EventArgs e)
		{
			m_bWorking = !m_bWorking;
			// The worker sees the change on its next pass.
			m_btStart.Text = (m_bWorking) ? "Stop" : "Start";
		}

		private void btSet_Click(object sender, EventArgs e)
		{
			SetReport0Value(m_pUsbHandle, (eReport0Type)m_cmbReport0Types.SelectedIndex, (UInt16)m_numValue.Value);
		}

		private void btGet_Click(object sender, EventArgs e)
		{
			ushort unBuf = 0;
			
			bool bGet = GetReport0Value(m_pUsbHandle, (eReport0Type)m_cmbReport0Types.SelectedIndex, ref unBuf);

			if (bGet) {
				m_numValue.Value = unBuf;
			}
		}

		private void Form1_Load(object sender, EventArgs e)
		{
			// Names arrive in member order, so list index equals the enum value.
			foreach(var typeItem in Enum.GetNames(typeof(eReport0Type))) {
				m_cmbReport0Types.Items.Add(typeItem);
			}

			// allow user to resize the window to make it bigger but not smaller
			MinimumSize = Size;

			// The worker starts at load, so connection attempts begin at once.
			backgroundWorker1.RunWorkerAsync();
		}

		void ResetChart() {
			for (int index = 0; index < m_chart.Series.Count; index++) {
				m_chart.Series[index].Points.Clear();
			}
			// A null Tag makes the next AddItemToChart start again from sample 0.
			m_chart.Tag = null;
		}

		private void m_chkChart_CheckedChanged(object sender, EventArgs e)
		{
			ResetChart();

			// Replays every sample under the lock so the chart matches the new set of visible
			// series.
			lock (m_lstItems) {
				foreach (CVoltsItem item in m_lstItems) {
					AddItemToChart(item);
				}
			}
		}

		private void btReset_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Are you sure to clear all data?", "Reset data", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes) {
				
				ResetChart();
				// The lock keeps the worker's AddItem from running between the clear and the
				// capacity reset.
				lock (m_lstItems) {
					m_lstItems.Clear();
					m_fCapacity1 = 0;
					m_fCapacity2 = 0;
				}
			}
		}

		private void m_numRefreshChart_ValueChanged(object sender, EventArgs e)
		{
			// Replays all samples so the new averaging width applies to the whole history.
			ResetChart();

			lock (m_lstItems) {
				foreach (CVoltsItem item in m_lstItems) {
					AddItemToChart(item);
				}
			}
		}

        private void m_chkBattery1_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking sends a current of 0.
            SetReport0Value(m_pUsbHandle, eReport0Type.eReport0TypeCurrent1, m_chkBattery1.Checked ? (UInt16)m_numI1.Value : (UInt16)0);
        }

        private void m_chkBattery2_CheckedChanged(object sender, EventArgs e)
        {
            SetReport0Value(m_pUsbHandle, eReport0Type.eReport0TypeCurrent2, m_chkBattery2.Checked ? (UInt16)m_numI2.Value : (UInt16)0);
        }

        private void m_numI1_ValueChanged(object sender, EventArgs e)
        {
            // The value is sent only while that battery is enabled.
            if (m_chkBattery1.Checked) {
                SetReport0Value(m_pUsbHandle, eReport0Type.eReport0TypeCurrent1, (UInt16)m_numI1.Value);
            }
        }

        private void m_numI2_ValueChanged(object sender, EventArgs e)
        {
            if (m_chkBattery2.Checked) {
                SetReport0Value(m_pUsbHandle, eReport0Type.eReport0TypeCurrent2, (UInt16)m_numI2.Value);
            }
        }

		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			backgroundWorker1.Dispose();
		}

		private void m_btAbout_Click(object sender, EventArgs e)
		{
			frmAbout frmAbout = new frmAbout();
			
			// Modal: the main window waits until About closes.
			frmAbout.ShowDialog();
		}
		#endregion // Events
	}
}
