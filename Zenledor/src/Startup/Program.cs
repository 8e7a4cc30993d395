using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Startup
{
    internal static class Program
    {
        /// <summary>
        /// Hands the licence file that the licence dialog recorded to LicenseHelper, then runs the
        /// main window.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(i.StringTable.rk(26318)))
            {
                string path = key?.GetValue(i.StringTable.rk(26536)) as string;
                if (!string.IsNullOrEmpty(path)) LicenseHelper.SetLicenseKey(path);
            }
            Application.Run(new Zenledor.MainForm());
        }
    }
}
