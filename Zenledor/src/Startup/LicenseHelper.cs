/*
 * Holds the licence for the session. SetLicenseKey records the key file path, then asks
 * RijndaelLicenseProvider for a licence without exceptions, so a refused file leaves the field
 * null. The query methods report that state, giving empty text when there is no licence.
 */
using System.ComponentModel;
using Licensing;

namespace Startup
{
    /// <summary>
    /// Holds the licence that RijndaelLicenseProvider gave for the chosen licence key file.
    /// </summary>
    internal static class LicenseHelper
    {
        internal static string LicenseFile;
        private static f.LicenseTarget license;

        internal static void SetLicenseKey(string path)
        {
            // GetLicense reads LicenseFile, so the path must be stored before the call.
            LicenseFile = path;
            license = (f.LicenseTarget)new RijndaelLicenseProvider().GetLicense(LicenseManager.CurrentContext, typeof(Zenledor.MainForm), null, false);
        }

        internal static bool IsLicensed() => license != null;
        internal static string FirstEntryText() => license == null ? "" : license.NameText;
        internal static string SecondEntryText() => license == null ? "" : license.KeyText;
    }
}
