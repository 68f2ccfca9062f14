namespace maAccuMeterNet
{
	partial class frmAbout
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
			this.m_lbProduct = new System.Windows.Forms.Label();
			this.m_lbMaker = new System.Windows.Forms.Label();
			this.m_btOk = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// m_lbProduct
			// 
			this.m_lbProduct.AutoSize = true;
			this.m_lbProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.m_lbProduct.Location = new System.Drawing.Point(12, 12);
			this.m_lbProduct.Name = "m_lbProduct";
			this.m_lbProduct.Size = new System.Drawing.Size(75, 13);
			this.m_lbProduct.TabIndex = 0;
			this.m_lbProduct.Text = "maAccuMeter";
			// 
			// m_lbMaker
			// 
			this.m_lbMaker.AutoSize = true;
			this.m_lbMaker.Location = new System.Drawing.Point(12, 32);
			this.m_lbMaker.Name = "m_lbMaker";
			this.m_lbMaker.Size = new System.Drawing.Size(65, 13);
			this.m_lbMaker.TabIndex = 1;
			this.m_lbMaker.Text = "tortavex.biz";
			// 
			// m_btOk
			// 
			this.m_btOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.m_btOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.m_btOk.Location = new System.Drawing.Point(112, 56);
			this.m_btOk.Name = "m_btOk";
			this.m_btOk.Size = new System.Drawing.Size(60, 23);
			this.m_btOk.TabIndex = 2;
			this.m_btOk.Text = "OK";
			this.m_btOk.UseVisualStyleBackColor = true;
			// 
			// frmAbout
			// 
			this.AcceptButton = this.m_btOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(184, 91);
			this.Controls.Add(this.m_btOk);
			this.Controls.Add(this.m_lbMaker);
			this.Controls.Add(this.m_lbProduct);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAbout";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label m_lbProduct;
		private System.Windows.Forms.Label m_lbMaker;
		private System.Windows.Forms.Button m_btOk;
	}
}
