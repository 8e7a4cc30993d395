/*
 * An About dialog that shows the application's product name and version. Its Upgrade button and
 * its link both open the licence dialog.
 */
namespace Zenledor
{
	public partial class AboutBoxForm : System.Windows.Forms.Form
	{
		public AboutBoxForm()
		{
			InitializeComponent();
			lblProductName.Text = System.Windows.Forms.Application.ProductName;
			lblVersion.Text = System.Windows.Forms.Application.ProductVersion;
		}

		// The main window is the owner that showed this box.
		private void cmdUpgradeToPro_Click(object sender , System.EventArgs e) => new LicenseForm { fAboutBox = this , fMain = this.Owner as MainForm }.ShowDialog(this);
		/// <summary>
		/// The link reuses the button's handler, so both paths open the same LicenseForm.
		/// </summary>
		private void lnkUpgradeToPro_LinkClicked(object sender , System.Windows.Forms.LinkLabelLinkClickedEventArgs e) => cmdUpgradeToPro_Click(sender , e);
	}
}
