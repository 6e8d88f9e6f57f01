/*
 * Code side of the About window: its Load fills the version label from the APP_VERSION resource,
 * and its OK button closes it.
 */
using System;
using System.Windows.Forms;
namespace KadoateryAlerter
{
	public partial class frmAbout
	{
		public frmAbout()
		{
			Load += frmAbout_Load;
			InitializeComponent();
		}

		private void frmAbout_Load(object sender, EventArgs e)
		{
			lblVersion.Text = "Version " + My.Resources.Resources.APP_VERSION;
		}

		private void cmdOkay_Click(System.Object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
