namespace maAccuMeterNet
{
	partial class frmMain
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.m_btStart = new System.Windows.Forms.Button();
			this.pictureBox10 = new System.Windows.Forms.PictureBox();
			this.m_lbV1a = new System.Windows.Forms.Label();
			this.m_lbV1b = new System.Windows.Forms.Label();
			this.m_lbI1 = new System.Windows.Forms.Label();
			this.m_chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.m_chkChartV1a = new System.Windows.Forms.CheckBox();
			this.m_chkChartV1b = new System.Windows.Forms.CheckBox();
			this.m_chkChartI1 = new System.Windows.Forms.CheckBox();
			this.m_lbCapacity1 = new System.Windows.Forms.Label();
			this.m_chkChartI2 = new System.Windows.Forms.CheckBox();
			this.m_chkChartV2b = new System.Windows.Forms.CheckBox();
			this.m_chkChartV2a = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.m_numRefreshChart = new System.Windows.Forms.NumericUpDown();
			this.m_numRefreshData = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.m_btReset = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.m_lbCapacity2 = new System.Windows.Forms.Label();
			this.m_lbI2 = new System.Windows.Forms.Label();
			this.m_lbV2b = new System.Windows.Forms.Label();
			this.m_lbV2a = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.m_numI1 = new System.Windows.Forms.NumericUpDown();
			this.m_numI2 = new System.Windows.Forms.NumericUpDown();
			this.m_chkBattery1 = new System.Windows.Forms.CheckBox();
			this.m_chkBattery2 = new System.Windows.Forms.CheckBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.m_numValue = new System.Windows.Forms.NumericUpDown();
			this.btSet = new System.Windows.Forms.Button();
			this.btGet = new System.Windows.Forms.Button();
			this.m_cmbReport0Types = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.m_btAbout = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_chart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_numRefreshChart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_numRefreshData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_numI1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_numI2)).BeginInit();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_numValue)).BeginInit();
			this.SuspendLayout();
			// 
			// backgroundWorker1
			// 
			this.backgroundWorker1.WorkerSupportsCancellation = true;
			this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
			// 
			// m_btStart
			// 
			this.m_btStart.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.m_btStart.Location = new System.Drawing.Point(4, 12);
			this.m_btStart.Name = "m_btStart";
			this.m_btStart.Size = new System.Drawing.Size(60, 23);
			this.m_btStart.TabIndex = 0;
			this.m_btStart.Text = "Start";
			this.m_btStart.UseVisualStyleBackColor = true;
			this.m_btStart.Click += new System.EventHandler(this.btStart_Click);
			// 
			// pictureBox10
			// 
			this.pictureBox10.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox10.Image")));
			this.pictureBox10.Location = new System.Drawing.Point(4, 221);
			this.pictureBox10.Name = "pictureBox10";
			this.pictureBox10.Size = new System.Drawing.Size(201, 154);
			this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox10.TabIndex = 20;
			this.pictureBox10.TabStop = false;
			// 
			// m_lbV1a
			// 
			this.m_lbV1a.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.m_lbV1a.Location = new System.Drawing.Point(87, 96);
			this.m_lbV1a.Name = "m_lbV1a";
			this.m_lbV1a.Size = new System.Drawing.Size(50, 15);
			this.m_lbV1a.TabIndex = 21;
			// 
			// m_lbV1b
			// 
			this.m_lbV1b.BackColor = System.Drawing.Color.Transparent;
			this.m_lbV1b.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.m_lbV1b.Location = new System.Drawing.Point(87, 116);
			this.m_lbV1b.Name = "m_lbV1b";
			this.m_lbV1b.Size = new System.Drawing.Size(50, 15);
			this.m_lbV1b.TabIndex = 22;
			// 
			// m_lbI1
			// 
			this.m_lbI1.BackColor = System.Drawing.Color.Transparent;
			this.m_lbI1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.m_lbI1.Location = new System.Drawing.Point(87, 76);
			this.m_lbI1.Name = "m_lbI1";
			this.m_lbI1.Size = new System.Drawing.Size(50, 15);
			this.m_lbI1.TabIndex = 23;
			// 
			// m_chart
			// 
			this.m_chart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.m_chart.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
			chartArea1.Name = "ChartArea1";
			this.m_chart.ChartAreas.Add(chartArea1);
			this.m_chart.Location = new System.Drawing.Point(211, 33);
			this.m_chart.Name = "m_chart";
			series1.BorderWidth = 2;
			series1.ChartArea = "ChartArea1";
			series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
			series1.MarkerBorderWidth = 2;
			series1.MarkerSize = 2;
			series1.Name = "I1";
			series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Time;
			series1.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
			series2.BorderWidth = 2;
			series2.ChartArea = "ChartArea1";
			series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
			series2.MarkerBorderWidth = 2;
			series2.MarkerSize = 2;
			series2.Name = "V1a";
			series2.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Time;
			series3.BorderWidth = 2;
			series3.ChartArea = "ChartArea1";
			series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
			series3.MarkerBorderWidth = 2;
			series3.MarkerSize = 2;
			series3.Name = "V1b";
			series3.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Time;
			series4.BorderWidth = 2;
			series4.ChartArea = "ChartArea1";
			series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
			series4.Name = "I2";
			series4.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Time;
			series5.BorderWidth = 2;
			series5.ChartArea = "ChartArea1";
			series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
			series5.Name = "V2a";
			series5.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Time;
			series6.BorderWidth = 2;
			series6.ChartArea = "ChartArea1";
			series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
			series6.Name = "V2b";
			series6.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Time;
			this.m_chart.Series.Add(series1);
			this.m_chart.Series.Add(series2);
			this.m_chart.Series.Add(series3);
			this.m_chart.Series.Add(series4);
			this.m_chart.Series.Add(series5);
			this.m_chart.Series.Add(series6);
			this.m_chart.Size = new System.Drawing.Size(456, 417);
			this.m_chart.TabIndex = 24;
			// 
			// m_chkChartV1a
			// 
			this.m_chkChartV1a.AutoSize = true;
			this.m_chkChartV1a.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.m_chkChartV1a.Location = new System.Drawing.Point(408, 9);
			this.m_chkChartV1a.Margin = new System.Windows.Forms.Padding(0);
			this.m_chkChartV1a.Name = "m_chkChartV1a";
			this.m_chkChartV1a.Size = new System.Drawing.Size(43, 17);
			this.m_chkChartV1a.TabIndex = 25;
			this.m_chkChartV1a.Text = "V1a";
			this.m_chkChartV1a.UseVisualStyleBackColor = true;
			this.m_chkChartV1a.CheckedChanged += new System.EventHandler(this.m_chkChart_CheckedChanged);
			// 
			// m_chkChartV1b
			// 
			this.m_chkChartV1b.AutoSize = true;
			this.m_chkChartV1b.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.m_chkChartV1b.Location = new System.Drawing.Point(451, 9);
			this.m_chkChartV1b.Margin = new System.Windows.Forms.Padding(0);
			this.m_chkChartV1b.Name = "m_chkChartV1b";
			this.m_chkChartV1b.Size = new System.Drawing.Size(43, 17);
			this.m_chkChartV1b.TabIndex = 26;
			this.m_chkChartV1b.Text = "V1b";
			this.m_chkChartV1b.UseVisualStyleBackColor = true;
			this.m_chkChartV1b.CheckedChanged += new System.EventHandler(this.m_chkChart_CheckedChanged);
			// 
			// m_chkChartI1
			// 
			this.m_chkChartI1.AutoSize = true;
			this.m_chkChartI1.Checked = true;
			this.m_chkChartI1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.m_chkChartI1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.m_chkChartI1.Location = new System.Drawing.Point(494, 9);
			this.m_chkChartI1.Margin = new System.Windows.Forms.Padding(0);
			this.m_chkChartI1.Name = "m_chkChartI1";
			this.m_chkChartI1.Size = new System.Drawing.Size(33, 17);
			this.m_chkChartI1.TabIndex = 27;
			this.m_chkChartI1.Text = "I1";
			this.m_chkChartI1.UseVisualStyleBackColor = true;
			this.m_chkChartI1.CheckedChanged += new System.EventHandler(this.m_chkChart_CheckedChanged);
			// 
			// m_lbCapacity1
			// 
			this.m_lbCapacity1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.m_lbCapacity1.Location = new System.Drawing.Point(87, 56);
			this.m_lbCapacity1.Name = "m_lbCapacity1";
			this.m_lbCapacity1.Size = new System.Drawing.Size(50, 15);
			this.m_lbCapacity1.TabIndex = 28;
			// 
			// m_chkChartI2
			// 
			this.m_chkChartI2.AutoSize = true;
			this.m_chkChartI2.Checked = true;
			this.m_chkChartI2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.m_chkChartI2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.m_chkChartI2.Location = new System.Drawing.Point(634, 9);
			this.m_chkChartI2.Margin = new System.Windows.Forms.Padding(0);
			this.m_chkChartI2.Name = "m_chkChartI2";
			this.m_chkChartI2.Size = new System.Drawing.Size(33, 17);
			this.m_chkChartI2.TabIndex = 31;
			this.m_chkChartI2.Text = "I2";
			this.m_chkChartI2.UseVisualStyleBackColor = true;
			this.m_chkChartI2.CheckedChanged += new System.EventHandler(this.m_chkChart_CheckedChanged);
			// 
			// m_chkChartV2b
			// 
			this.m_chkChartV2b.AutoSize = true;
			this.m_chkChartV2b.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.m_chkChartV2b.Location = new System.Drawing.Point(591, 9);
			this.m_chkChartV2b.Margin = new System.Windows.Forms.Padding(0);
			this.m_chkChartV2b.Name = "m_chkChartV2b";
			this.m_chkChartV2b.Size = new System.Drawing.Size(43, 17);
			this.m_chkChartV2b.TabIndex = 30;
			this.m_chkChartV2b.Text = "V2b";
			this.m_chkChartV2b.UseVisualStyleBackColor = true;
			this.m_chkChartV2b.CheckedChanged += new System.EventHandler(this.m_chkChart_CheckedChanged);
			// 
			// m_chkChartV2a
			// 
			this.m_chkChartV2a.AutoSize = true;
			this.m_chkChartV2a.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.m_chkChartV2a.Location = new System.Drawing.Point(548, 9);
			this.m_chkChartV2a.Margin = new System.Windows.Forms.Padding(0);
			this.m_chkChartV2a.Name = "m_chkChartV2a";
			this.m_chkChartV2a.Size = new System.Drawing.Size(43, 17);
			this.m_chkChartV2a.TabIndex = 29;
			this.m_chkChartV2a.Text = "V2a";
			this.m_chkChartV2a.UseVisualStyleBackColor = true;
			this.m_chkChartV2a.CheckedChanged += new System.EventHandler(this.m_chkChart_CheckedChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(232, 9);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(85, 13);
			this.label2.TabIndex = 32;
			this.label2.Text = "Refresh chart [s]";
			// 
			// m_numRefreshChart
			// 
			this.m_numRefreshChart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.m_numRefreshChart.Location = new System.Drawing.Point(323, 7);
			this.m_numRefreshChart.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
			this.m_numRefreshChart.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.m_numRefreshChart.Name = "m_numRefreshChart";
			this.m_numRefreshChart.Size = new System.Drawing.Size(50, 20);
			this.m_numRefreshChart.TabIndex = 33;
			this.m_numRefreshChart.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.m_numRefreshChart.ValueChanged += new System.EventHandler(this.m_numRefreshChart_ValueChanged);
			// 
			// m_numRefreshData
			// 
			this.m_numRefreshData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.m_numRefreshData.Location = new System.Drawing.Point(98, 46);
			this.m_numRefreshData.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
			this.m_numRefreshData.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.m_numRefreshData.Name = "m_numRefreshData";
			this.m_numRefreshData.Size = new System.Drawing.Size(50, 20);
			this.m_numRefreshData.TabIndex = 35;
			this.m_numRefreshData.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(10, 48);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(82, 13);
			this.label3.TabIndex = 34;
			this.label3.Text = "Refresh data [s]";
			// 
			// m_btReset
			// 
			this.m_btReset.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.m_btReset.Location = new System.Drawing.Point(70, 12);
			this.m_btReset.Name = "m_btReset";
			this.m_btReset.Size = new System.Drawing.Size(60, 23);
			this.m_btReset.TabIndex = 37;
			this.m_btReset.Text = "Reset";
			this.m_btReset.UseVisualStyleBackColor = true;
			this.m_btReset.Click += new System.EventHandler(this.btReset_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(4, 56);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(78, 13);
			this.label4.TabIndex = 38;
			this.label4.Text = "Capacity [mAh]";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(38, 96);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(44, 13);
			this.label5.TabIndex = 39;
			this.label5.Text = "Va [mV]";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(38, 116);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(44, 13);
			this.label6.TabIndex = 40;
			this.label6.Text = "Vb [mV]";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(48, 76);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(34, 13);
			this.label7.TabIndex = 41;
			this.label7.Text = "I [mV]";
			// 
			// m_lbCapacity2
			// 
			this.m_lbCapacity2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.m_lbCapacity2.Location = new System.Drawing.Point(143, 56);
			this.m_lbCapacity2.Name = "m_lbCapacity2";
			this.m_lbCapacity2.Size = new System.Drawing.Size(50, 15);
			this.m_lbCapacity2.TabIndex = 46;
			// 
			// m_lbI2
			// 
			this.m_lbI2.BackColor = System.Drawing.Color.Transparent;
			this.m_lbI2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.m_lbI2.Location = new System.Drawing.Point(143, 76);
			this.m_lbI2.Name = "m_lbI2";
			this.m_lbI2.Size = new System.Drawing.Size(50, 15);
			this.m_lbI2.TabIndex = 45;
			// 
			// m_lbV2b
			// 
			this.m_lbV2b.BackColor = System.Drawing.Color.Transparent;
			this.m_lbV2b.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.m_lbV2b.Location = new System.Drawing.Point(143, 116);
			this.m_lbV2b.Name = "m_lbV2b";
			this.m_lbV2b.Size = new System.Drawing.Size(50, 15);
			this.m_lbV2b.TabIndex = 44;
			// 
			// m_lbV2a
			// 
			this.m_lbV2a.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.m_lbV2a.Location = new System.Drawing.Point(143, 96);
			this.m_lbV2a.Name = "m_lbV2a";
			this.m_lbV2a.Size = new System.Drawing.Size(50, 15);
			this.m_lbV2a.TabIndex = 43;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(18, 36);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(65, 13);
			this.label10.TabIndex = 48;
			this.label10.Text = "Current [mA]";
			// 
			// m_numI1
			// 
			this.m_numI1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.m_numI1.Location = new System.Drawing.Point(87, 34);
			this.m_numI1.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
			this.m_numI1.Name = "m_numI1";
			this.m_numI1.Size = new System.Drawing.Size(50, 20);
			this.m_numI1.TabIndex = 49;
			this.m_numI1.ValueChanged += new System.EventHandler(this.m_numI1_ValueChanged);
			// 
			// m_numI2
			// 
			this.m_numI2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.m_numI2.Location = new System.Drawing.Point(143, 34);
			this.m_numI2.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
			this.m_numI2.Name = "m_numI2";
			this.m_numI2.Size = new System.Drawing.Size(50, 20);
			this.m_numI2.TabIndex = 50;
			this.m_numI2.ValueChanged += new System.EventHandler(this.m_numI2_ValueChanged);
			// 
			// m_chkBattery1
			// 
			this.m_chkBattery1.AutoSize = true;
			this.m_chkBattery1.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.m_chkBattery1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.m_chkBattery1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.m_chkBattery1.Location = new System.Drawing.Point(81, 1);
			this.m_chkBattery1.Name = "m_chkBattery1";
			this.m_chkBattery1.Size = new System.Drawing.Size(58, 29);
			this.m_chkBattery1.TabIndex = 51;
			this.m_chkBattery1.Text = "Battery1";
			this.m_chkBattery1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.m_chkBattery1.UseVisualStyleBackColor = true;
			this.m_chkBattery1.CheckedChanged += new System.EventHandler(this.m_chkBattery1_CheckedChanged);
			// 
			// m_chkBattery2
			// 
			this.m_chkBattery2.AutoSize = true;
			this.m_chkBattery2.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.m_chkBattery2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.m_chkBattery2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.m_chkBattery2.Location = new System.Drawing.Point(137, 1);
			this.m_chkBattery2.Name = "m_chkBattery2";
			this.m_chkBattery2.Size = new System.Drawing.Size(58, 29);
			this.m_chkBattery2.TabIndex = 52;
			this.m_chkBattery2.Text = "Battery2";
			this.m_chkBattery2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.m_chkBattery2.UseVisualStyleBackColor = true;
			this.m_chkBattery2.CheckedChanged += new System.EventHandler(this.m_chkBattery2_CheckedChanged);
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.m_chkBattery1);
			this.panel1.Controls.Add(this.m_chkBattery2);
			this.panel1.Controls.Add(this.m_lbV1a);
			this.panel1.Controls.Add(this.m_lbV1b);
			this.panel1.Controls.Add(this.m_numI2);
			this.panel1.Controls.Add(this.m_lbI1);
			this.panel1.Controls.Add(this.m_numI1);
			this.panel1.Controls.Add(this.m_lbCapacity1);
			this.panel1.Controls.Add(this.label10);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.m_lbCapacity2);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.m_lbI2);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.m_lbV2b);
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.m_lbV2a);
			this.panel1.Location = new System.Drawing.Point(4, 76);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(201, 139);
			this.panel1.TabIndex = 53;
			// 
			// panel2
			// 
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.label1);
			this.panel2.Controls.Add(this.m_numValue);
			this.panel2.Controls.Add(this.btSet);
			this.panel2.Controls.Add(this.btGet);
			this.panel2.Controls.Add(this.m_cmbReport0Types);
			this.panel2.Location = new System.Drawing.Point(4, 381);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(201, 69);
			this.panel2.TabIndex = 54;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(7, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(34, 13);
			this.label1.TabIndex = 14;
			this.label1.Text = "Value";
			// 
			// m_numValue
			// 
			this.m_numValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.m_numValue.Location = new System.Drawing.Point(47, 13);
			this.m_numValue.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
			this.m_numValue.Name = "m_numValue";
			this.m_numValue.Size = new System.Drawing.Size(60, 20);
			this.m_numValue.TabIndex = 11;
			this.m_numValue.Value = new decimal(new int[] {
            220,
            0,
            0,
            0});
			// 
			// btSet
			// 
			this.btSet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btSet.Location = new System.Drawing.Point(113, 11);
			this.btSet.Name = "btSet";
			this.btSet.Size = new System.Drawing.Size(40, 23);
			this.btSet.TabIndex = 13;
			this.btSet.Text = "Set";
			this.btSet.UseVisualStyleBackColor = true;
			this.btSet.Click += new System.EventHandler(this.btSet_Click);
			// 
			// btGet
			// 
			this.btGet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btGet.Location = new System.Drawing.Point(155, 11);
			this.btGet.Name = "btGet";
			this.btGet.Size = new System.Drawing.Size(40, 23);
			this.btGet.TabIndex = 12;
			this.btGet.Text = "Get";
			this.btGet.UseVisualStyleBackColor = true;
			this.btGet.Click += new System.EventHandler(this.btGet_Click);
			// 
			// m_cmbReport0Types
			// 
			this.m_cmbReport0Types.FormattingEnabled = true;
			this.m_cmbReport0Types.Location = new System.Drawing.Point(10, 39);
			this.m_cmbReport0Types.Name = "m_cmbReport0Types";
			this.m_cmbReport0Types.Size = new System.Drawing.Size(185, 21);
			this.m_cmbReport0Types.TabIndex = 15;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(10, 375);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(89, 13);
			this.label8.TabIndex = 0;
			this.label8.Text = "Advance settings";
			// 
			// m_btAbout
			// 
			this.m_btAbout.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.m_btAbout.Location = new System.Drawing.Point(136, 12);
			this.m_btAbout.Name = "m_btAbout";
			this.m_btAbout.Size = new System.Drawing.Size(60, 23);
			this.m_btAbout.TabIndex = 55;
			this.m_btAbout.Text = "About";
			this.m_btAbout.UseVisualStyleBackColor = true;
			this.m_btAbout.Click += new System.EventHandler(this.m_btAbout_Click);
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(679, 457);
			this.Controls.Add(this.m_btAbout);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.m_btReset);
			this.Controls.Add(this.m_numRefreshData);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.m_numRefreshChart);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.m_chkChartI2);
			this.Controls.Add(this.m_chkChartV2b);
			this.Controls.Add(this.m_chkChartV2a);
			this.Controls.Add(this.m_chkChartI1);
			this.Controls.Add(this.m_chkChartV1b);
			this.Controls.Add(this.m_chkChartV1a);
			this.Controls.Add(this.m_chart);
			this.Controls.Add(this.pictureBox10);
			this.Controls.Add(this.m_btStart);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmMain";
			this.Text = "maAccuMeter";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.Load += new System.EventHandler(this.Form1_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_chart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_numRefreshChart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_numRefreshData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_numI1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_numI2)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_numValue)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Button m_btStart;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.Label m_lbV1a;
		private System.Windows.Forms.Label m_lbV1b;
		private System.Windows.Forms.Label m_lbI1;
        private System.Windows.Forms.DataVisualization.Charting.Chart m_chart;
        private System.Windows.Forms.CheckBox m_chkChartV1a;
        private System.Windows.Forms.CheckBox m_chkChartV1b;
        private System.Windows.Forms.CheckBox m_chkChartI1;
        private System.Windows.Forms.Label m_lbCapacity1;
        private System.Windows.Forms.CheckBox m_chkChartI2;
        private System.Windows.Forms.CheckBox m_chkChartV2b;
        private System.Windows.Forms.CheckBox m_chkChartV2a;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown m_numRefreshChart;
        private System.Windows.Forms.NumericUpDown m_numRefreshData;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button m_btReset;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label m_lbCapacity2;
        private System.Windows.Forms.Label m_lbI2;
        private System.Windows.Forms.Label m_lbV2b;
        private System.Windows.Forms.Label m_lbV2a;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown m_numI1;
        private System.Windows.Forms.NumericUpDown m_numI2;
        private System.Windows.Forms.CheckBox m_chkBattery1;
        private System.Windows.Forms.CheckBox m_chkBattery2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown m_numValue;
        private System.Windows.Forms.Button btSet;
        private System.Windows.Forms.Button btGet;
        private System.Windows.Forms.ComboBox m_cmbReport0Types;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button m_btAbout;
    }
}
