/*
 * The main translation window. It fills both language lists with every Language value, defaulting
 * to Autodetect and English, and hides the upgrade menu and unregistered notice when LicenseHelper
 * holds a licence. Translate sends the phrase and chosen languages to GoogleTranslator with the
 * shared network settings and shows the result.
 */
namespace Zenledor
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		private readonly Translate.GoogleTranslator translator = new Translate.GoogleTranslator();
		internal readonly Translate.NetworkSetting networkSetting = new Translate.NetworkSetting();

		public MainForm()
		{
			InitializeComponent();
			cboFrom.DataSource = System.Enum.GetValues(typeof(Translate.Language));
			cboTo.DataSource = System.Enum.GetValues(typeof(Translate.Language));
			cboFrom.SelectedItem = Translate.Language.Autodetect;
			cboTo.SelectedItem = Translate.Language.English;
			// Program.Main sets the licence key before it builds this form, so this check sees the
			// licence already chosen.
			if (Startup.LicenseHelper.IsLicensed())
			{
				mnuUpgrade.Visible = false;
				stsNag.Visible = false;
			}
		}

		private void mnuUpgrade_Click(object sender , System.EventArgs e) => new LicenseForm { fMain = this }.ShowDialog(this);
		private void mnuAbout_Click(object sender , System.EventArgs e) => new AboutBoxForm().ShowDialog(this);

		private void btnTranslate_Click(object sender , System.EventArgs e)
		{
			Translate.Language from = (Translate.Language)cboFrom.SelectedItem;
			Translate.Language to = (Translate.Language)cboTo.SelectedItem;
			string result = "";
			translator.Translate(txtPhrase.Text , ref from , ref to , Translate.Language.English , ref result , System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName , networkSetting);
			txtResult.Text = result;
			// Translate writes back the direction it used.
			cboFrom.SelectedItem = from;
			cboTo.SelectedItem = to;
		}
	}
}
