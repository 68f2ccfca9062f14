/*
 * Form whose constructor only calls InitializeComponent to build its controls.
 */
using System;
using System.Windows.Forms;

namespace maAccuMeterNet
{
	public partial class frmAbout : Form
	{
		public frmAbout()
		{
			InitializeComponent();
		}
	}
}
