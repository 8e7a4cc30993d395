namespace Zenledor
{
	public partial class LicenseForm
	{
		public LicenseForm()
		{
			Bootstrap.Initializer.Initialize();
			InitializeComponent();
			// The program's .ini file beside its executable.
			iniFile = new Ini.IniFile(System.IO.Path.ChangeExtension(System.Windows.Forms.Application.ExecutablePath , ".ini"));
		}
	}
}
