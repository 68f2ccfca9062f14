// Stand-in for the .NET Framework's chart control (System.Windows.Forms.DataVisualization),
// which Mono lacks: Mono's Chart throws NotImplementedException. It holds only what maAccuMeterNet
// calls: it keeps the points of each series and paints them as lines in a plain frame.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace System.Windows.Forms.DataVisualization.Charting
{
	/// <summary>
	/// Holds only DashDot, so an unset BorderlineDashStyle means DashDot in this stub, whereas the
	/// library's enum begins with NotSet, which draws no border.
	/// </summary>
	public enum ChartDashStyle
	{
		DashDot
	}

	public enum SeriesChartType
	{
		Line
	}

	public enum ChartValueType
	{
		Time,
		UInt32
	}

	public class ChartArea
	{
		public string Name { get; set; }
	}

	public class ChartAreaCollection : Collection<ChartArea>
	{
	}

	public class DataPoint
	{
		public double XValue { get; set; }
		public double[] YValues { get; set; }
	}

	/// <summary>
	/// Points of one series; the chart paints again when they change.
	/// </summary>
	public class DataPointCollection : Collection<DataPoint>
	{
		internal Control m_ctrlOwner;

		public void AddXY(object xValue, params object[] yValues)
		{
			DataPoint point = new DataPoint();
			// A DateTime is stored as its Ticks in this stub, while the library's AddXY stores it
			// as an OLE Automation date (ToOADate).
			point.XValue = (xValue is DateTime) ? ((DateTime)xValue).Ticks : Convert.ToDouble(xValue);
			point.YValues = Array.ConvertAll(yValues, Convert.ToDouble);
			Add(point);
		}

		protected override void InsertItem(int index, DataPoint item)
		{
			base.InsertItem(index, item);
			Changed();
		}

		protected override void ClearItems()
		{
			base.ClearItems();
			Changed();
		}

		void Changed()
		{
			if (m_ctrlOwner != null) {
				m_ctrlOwner.Invalidate();
			}
		}
	}

	public class Series
	{
		public Series()
		{
			Points = new DataPointCollection();
		}

		public string Name { get; set; }
		public string ChartArea { get; set; }
		public SeriesChartType ChartType { get; set; }
		public int BorderWidth { get; set; }
		public int MarkerSize { get; set; }
		public int MarkerBorderWidth { get; set; }
		public ChartValueType XValueType { get; set; }
		public ChartValueType YValueType { get; set; }
		public DataPointCollection Points { get; private set; }
	}

	public class SeriesCollection : Collection<Series>
	{
		readonly Control m_ctrlOwner;

		internal SeriesCollection(Control ctrlOwner)
		{
			m_ctrlOwner = ctrlOwner;
		}

		public Series this[string name]
		{
			get {
				foreach (Series series in this) {
					if (series.Name == name) {
						return series;
					}
				}
				throw new ArgumentException("No series named " + name);
			}
		}

		protected override void InsertItem(int index, Series item)
		{
			item.Points.m_ctrlOwner = m_ctrlOwner;
			base.InsertItem(index, item);
		}
	}

	public class Chart : Control, ISupportInitialize
	{
		static readonly Color[] s_aColors = { Color.Red, Color.Blue, Color.Green, Color.DarkOrange, Color.Purple, Color.Brown };

		const int MARGIN = 10;
		const int NAME_WIDTH = 40;

		public Chart()
		{
			ChartAreas = new ChartAreaCollection();
			Series = new SeriesCollection(this);
			BackColor = Color.White;
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
		}

		public ChartAreaCollection ChartAreas { get; private set; }
		public SeriesCollection Series { get; private set; }
		public ChartDashStyle BorderlineDashStyle { get; set; }

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		/// <summary>
		/// Draws each series as a plain line on one shared scale and ignores ChartType, chart
		/// areas, markers and value types, with no axes or grid, unlike the library's chart.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);

			using (Pen pen = new Pen(Color.Gray)) {
				pen.DashStyle = (DashStyle)Enum.Parse(typeof(DashStyle), BorderlineDashStyle.ToString());
				e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
			}

			// one scale for all series, from their points
			double fMinX = double.MaxValue, fMaxX = double.MinValue;
			double fMinY = double.MaxValue, fMaxY = double.MinValue;

			foreach (Series series in Series) {
				foreach (DataPoint point in series.Points) {
					fMinX = Math.Min(fMinX, point.XValue);
					fMaxX = Math.Max(fMaxX, point.XValue);
					fMinY = Math.Min(fMinY, point.YValues[0]);
					fMaxY = Math.Max(fMaxY, point.YValues[0]);
				}
			}

			Rectangle rcPlot = new Rectangle(MARGIN, MARGIN, Width - 2 * MARGIN - NAME_WIDTH, Height - 2 * MARGIN);

			for (int index = 0; index < Series.Count; index++) {
				Series series = Series[index];

				if (series.Points.Count == 0) {
					continue;
				}

				PointF[] aPoints = new PointF[series.Points.Count];

				for (int point = 0; point < aPoints.Length; point++) {
					aPoints[point] = new PointF(
						Scale(series.Points[point].XValue, fMinX, fMaxX, rcPlot.Left, rcPlot.Right),
						Scale(series.Points[point].YValues[0], fMinY, fMaxY, rcPlot.Bottom, rcPlot.Top));
				}

				Color color = s_aColors[index % s_aColors.Length];

				if (aPoints.Length > 1) {
					using (Pen pen = new Pen(color, series.BorderWidth)) {
						e.Graphics.DrawLines(pen, aPoints);
					}
				}

				using (Brush brush = new SolidBrush(color)) {
					PointF ptLast = aPoints[aPoints.Length - 1];
					e.Graphics.DrawString(series.Name, Font, brush, ptLast.X + 2, ptLast.Y - Font.Height / 2);
				}
			}
		}

		/// <summary>
		/// Maps the value from min..max onto from..to, a lone value to the middle.
		/// </summary>
		static float Scale(double fValue, double fMin, double fMax, float fFrom, float fTo)
		{
			if (fMax <= fMin) {
				return (fFrom + fTo) / 2;
			}
			return (float)(fFrom + (fValue - fMin) / (fMax - fMin) * (fTo - fFrom));
		}
	}
}
