/*
 * Drives the main window through its named controls as a user would, and checks its labels, title,
 * chart points and dialogs. Each test opens a connected form with OpenConnected, sets controls
 * found by Find, clicks buttons, then polls with WaitFor. Polling pumps the message loop, so the
 * form's timers and handlers run on the test thread. Answer must be armed before the click that
 * opens a modal dialog, and it leaves that dialog's texts in m_strDialogTexts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Windows Forms wants one UI thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace maAccuMeterNet.Tests
{
	/// <summary>
	/// The main window on the device stand-in, driven as a user does.
	/// </summary>
	public class frmMainTests
	{
		/// <summary>
		/// Filled by the timer in Answer with the dialog's control texts joined by spaces; it stays
		/// null if no dialog with that title opened.
		/// </summary>
		string m_strDialogTexts;

		/// <summary>
		/// Returns true as soon as the condition holds, else false after the deadline. With ()
		/// =&gt; false and 0.5, it just pumps messages for half a second.
		/// </summary>
		static bool WaitFor(Func<bool> condition, double fSeconds)
		{
			DateTime end = DateTime.Now.AddSeconds(fSeconds);

			while (!condition()) {
				if (DateTime.Now > end) {
					return false;
				}
				// DoEvents between the 20 ms sleeps lets the form's timers and events run on this
				// thread while it waits.
				Application.DoEvents();
				Thread.Sleep(20);
			}
			return true;
		}

		/// <summary>
		/// Walks depth first, yielding each control before its children, so controls nested in
		/// panels are reached too.
		/// </summary>
		static IEnumerable<Control> Descendants(Control parent)
		{
			foreach (Control child in parent.Controls) {
				yield return child;

				foreach (Control grandChild in Descendants(child)) {
					yield return grandChild;
				}
			}
		}

		/// <summary>
		/// Searches nested controls by Name. No match throws IndexOutOfRangeException, and a
		/// control of the wrong type fails the cast; either one fails the test.
		/// </summary>
		static T Find<T>(Form form, string strName) where T : Control
		{
			return (T)form.Controls.Find(strName, true)[0];
		}

		/// <summary>
		/// The chart's points of one series, as the chart in use holds them.
		/// </summary>
		static dynamic Points(frmMain form, string strSeries)
		{
			// Through dynamic, Series and Points are resolved at run time, so the test compiles
			// without referring to the chart's type.
			dynamic chart = Find<Control>(form, "m_chart");

			return chart.Series[strSeries].Points;
		}

		static frmMain OpenConnected()
		{
			frmMain form = new frmMain();
			form.Show();

			// Passing form.Text as the message shows the actual title if connecting takes longer
			// than 10 s.
			Assert.True(WaitFor(() => form.Text.StartsWith("maAccuMeter [Connected]"), 10), form.Text);
			return form;
		}

		/// <summary>
		/// Starts reading and charting each second, battery 1 (and battery 2 when asked) discharged
		/// at 200 mA.
		/// </summary>
		static void StartMeasuring(frmMain form, bool bBattery2)
		{
			// The same Start button is clicked again later to stop.
			Find<NumericUpDown>(form, "m_numRefreshData").Value = 1;
			Find<NumericUpDown>(form, "m_numRefreshChart").Value = 1;
			Find<NumericUpDown>(form, "m_numI1").Value = 200;
			Find<NumericUpDown>(form, "m_numI2").Value = 200;
			Find<CheckBox>(form, "m_chkBattery1").Checked = true;
			Find<CheckBox>(form, "m_chkBattery2").Checked = bBattery2;
			Find<Button>(form, "m_btStart").PerformClick();
		}

		/// <summary>
		/// Once the dialog with that title is open, keeps its texts and clicks the button, so that
		/// the ShowDialog that comes next returns.
		/// </summary>
		void Answer(string strTitle, string strButton)
		{
			// This timer ticks on the UI thread through the message loop, so it still fires while
			// ShowDialog runs its modal loop.
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };

			timer.Tick += (sender, e) => {
				Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == strTitle);

				if (dialog != null) {
					// Stopping first keeps a later tick from acting on the same dialog again.
					timer.Stop();
					m_strDialogTexts = string.Join(" ", Descendants(dialog).Select(c => c.Text));
					((Button)Descendants(dialog).First(c => c is Button && c.Text == strButton)).PerformClick();
				}
			};
			// It must run before the click that opens the dialog, because that click does not
			// return until the dialog closes.
			timer.Start();
		}

		[Fact]
		public void OpensAndConnectsToTheDevice()
		{
			using (frmMain form = OpenConnected()) {
				Assert.Equal("maAccuMeter [Connected]", form.Text);
			}
		}

		[Fact]
		public void AboutShowsTheDialog()
		{
			using (frmMain form = OpenConnected()) {
				// By the time the About click returns, the dialog has been answered and
				// m_strDialogTexts is set.
				Answer("About", "OK");
				Find<Button>(form, "m_btAbout").PerformClick();

				Assert.Contains("maAccuMeter", m_strDialogTexts);
				Assert.Contains("tortavex.biz", m_strDialogTexts);
			}
		}

		[Fact]
		public void MeasuringShowsEachBatteryUntilStop()
		{
			using (frmMain form = OpenConnected()) {
				Label lbCapacity1 = Find<Label>(form, "m_lbCapacity1");

				StartMeasuring(form, false);

				// A nonzero capacity means at least one reading was taken with current flowing.
				Assert.True(WaitFor(() => lbCapacity1.Text != "" && lbCapacity1.Text != "0.000", 10));
				Assert.Equal("200", Find<Label>(form, "m_lbI1").Text);
				// Battery 2 was left unchecked, so its current shows 0 even though m_numI2 is 200.
				Assert.Equal("0", Find<Label>(form, "m_lbI2").Text);
				Assert.Equal("0.000", Find<Label>(form, "m_lbCapacity2").Text);
				// The title gains the elapsed time, which should be 1 to 9 s at this point.
				Assert.Matches(@"^maAccuMeter \[Connected\] 00:00:0[1-9]$", form.Text);

				Find<Button>(form, "m_btStart").PerformClick();
				// The half-second pump lets a pending tick finish before the snapshot.
				WaitFor(() => false, 0.5);
				string strCapacity1 = lbCapacity1.Text;
				string strTitle = form.Text;

				// 2.5 s spans two refresh periods of 1 s; an unchanged capacity and title show
				// that measuring stopped.
				Assert.False(WaitFor(() => lbCapacity1.Text != strCapacity1 || form.Text != strTitle, 2.5));
			}
		}

		[Fact]
		public void ChartAveragesTheCheckedSeriesOverTime()
		{
			using (frmMain form = OpenConnected()) {
				Find<CheckBox>(form, "m_chkChartI1").Checked = false;
				Find<CheckBox>(form, "m_chkChartV1a").Checked = true;
				StartMeasuring(form, false);

				Assert.True(WaitFor(() => Points(form, "V1a").Count >= 4, 10));
				Find<Button>(form, "m_btStart").PerformClick();
				WaitFor(() => false, 0.5);

				dynamic points = Points(form, "V1a");
				for (int index = 0; index < points.Count; index++) {
					// battery 1 rests at 1300 mV
					Assert.InRange((double)points[index].YValues[0], 1299, 1300);
					if (index > 0) {
						// X values must strictly increase, so the points are in time order with no
						// repeats.
						Assert.True(points[index].XValue > points[index - 1].XValue);
					}
				}

				// a new series is drawn from all readings
				Find<CheckBox>(form, "m_chkChartV1b").Checked = true;
				Assert.Equal(Points(form, "V1a").Count, Points(form, "V1b").Count);
			}
		}

		[Fact]
		public void ResetClearsTheDataOnYesOnly()
		{
			using (frmMain form = OpenConnected()) {
				Label lbCapacity1 = Find<Label>(form, "m_lbCapacity1");
				Label lbCapacity2 = Find<Label>(form, "m_lbCapacity2");

				StartMeasuring(form, true);
				Assert.True(WaitFor(() => Points(form, "I1").Count >= 2, 10));
				Find<Button>(form, "m_btStart").PerformClick();
				WaitFor(() => false, 0.5);
				// The count is taken after stopping, so a No answer must leave it unchanged.
				int nPoints = Points(form, "I1").Count;
				double fCapacity1 = double.Parse(lbCapacity1.Text);

				Answer("Reset data", "No");
				Find<Button>(form, "m_btReset").PerformClick();

				Assert.Equal(nPoints, Points(form, "I1").Count);
				Find<Button>(form, "m_btStart").PerformClick();
				// After a No answer, a restart keeps adding to the old capacity.
				Assert.True(WaitFor(() => double.Parse(lbCapacity1.Text) > fCapacity1, 10));
				Find<Button>(form, "m_btStart").PerformClick();
				WaitFor(() => false, 0.5);

				Answer("Reset data", "Yes");
				Find<Button>(form, "m_btReset").PerformClick();

				Assert.Equal(0, Points(form, "I1").Count);
				Assert.Equal(0, Points(form, "I2").Count);
				// the first reading after the reset starts both capacities from 0
				Find<Button>(form, "m_btStart").PerformClick();
				// Waiting for exactly one point reads the labels right after the first reading.
				Assert.True(WaitFor(() => Points(form, "I1").Count == 1, 10));
				Assert.Equal("0.000", lbCapacity1.Text);
				Assert.Equal("0.000", lbCapacity2.Text);
			}
		}

		[Fact]
		public void AdvancedSettingsSetAndGetTheValueOfTheTypePicked()
		{
			using (frmMain form = OpenConnected()) {
				ComboBox cmbTypes = Find<ComboBox>(form, "m_cmbReport0Types");
				NumericUpDown numValue = Find<NumericUpDown>(form, "m_numValue");

				cmbTypes.SelectedItem = "eReport0TypeMinVoltage";
				numValue.Value = 900;
				Find<Button>(form, "btSet").PerformClick();
				numValue.Value = 0;
				// Zeroing the field first proves that 900 came back from the device.
				Find<Button>(form, "btGet").PerformClick();

				Assert.Equal(900, numValue.Value);

				// with no type picked the device refuses the request
				cmbTypes.SelectedIndex = -1;
				numValue.Value = 123;
				Find<Button>(form, "btGet").PerformClick();

				// A refused Get leaves the field unchanged.
				Assert.Equal(123, numValue.Value);
			}
		}
	}
}
