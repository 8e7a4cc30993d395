/*
 * Drives the main form, the about box and the licence dialog, and checks licence refusal, INI
 * reading and the mapping between languages and codes. The assembly attribute below turns off
 * parallel runs for the whole test assembly, so tests that share the open-forms list, licence
 * state or the static certificate callback never overlap.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Licensing;
using Startup;
using Translate;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Zenledor.Tests
{
    public class ProgramTests
    {
        /// <summary>
        /// Closes the next modal dialog once it shows, after handing it to seen.
        /// </summary>
        internal static void CloseNextDialog(Action<Form> seen)
        {
            // A Windows Forms timer ticks on the UI thread through the message loop, which a modal
            // dialog keeps running, so the tick sees the dialog; it polls every 100 ms until some
            // modal form appears.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms)
                    if (form.Modal)
                    {
                        // Disposed before seen runs, so no later tick fires while the handler or
                        // Close is still working and one call closes only one dialog.
                        timer.Dispose();
                        seen(form);
                        form.Close();
                        return;
                    }
            };
            timer.Start();
        }

        [Fact]
        public void UpgradeAndAboutBoxOpenLicenceDialogAndUnlicensedNagStays()
        {
            using (MainForm main = new MainForm())
            {
                main.Show();
                Assert.True(main.stsNag.Available && main.mnuUpgrade.Available);
                LicenseForm opened = null;
                CloseNextDialog(form => opened = (LicenseForm)form);
                // The assertion below relies on the click returning only once the dialog is
                // closed, by which time opened is set.
                main.mnuUpgrade.PerformClick();
                Assert.Same(main, opened.fMain);
                // Closing the dialog without a licence leaves the nag and the Upgrade item in
                // place.
                Assert.True(main.stsNag.Available && main.mnuUpgrade.Available);

                AboutBoxForm about = new AboutBoxForm();
                // Shown with main as owner; the dialog opened from it is expected to know both the
                // about box and the main form.
                about.Show(main);
                CloseNextDialog(form => opened = (LicenseForm)form);
                about.cmdUpgradeToPro.PerformClick();
                Assert.Same(about, opened.fAboutBox);
                Assert.Same(main, opened.fMain);
                about.Close();
            }
        }

        [Fact]
        public void LicenceFilesAreRefused()
        {
            string path = Path.GetTempFileName();
            RijndaelLicenseProvider provider = new RijndaelLicenseProvider();
            // Neither text is a valid licence: one is plain words, the other well-formed Base64.
            // Each is written to the same file and set as the key, and every check must then
            // report unlicensed, with GetLicense throwing since allowExceptions is true.
            foreach (string text in new[] { "not a licence", Convert.ToBase64String(new byte[32]) })
            {
                File.WriteAllText(path, text);
                LicenseHelper.SetLicenseKey(path);
                Assert.False(LicenseHelper.IsLicensed());
                Assert.Equal("", LicenseHelper.FirstEntryText() + LicenseHelper.SecondEntryText());
                Assert.Throws<LicenseException>(() => provider.GetLicense(LicenseManager.CurrentContext, typeof(MainForm), null, true));
            }
            File.Delete(path);
        }

        [Fact]
        public void IniFileReadsKeyOfSectionElseDefault()
        {
            string path = Path.GetTempFileName();
            // The Second section's key differs in case and has spaces around name and value, so
            // reading name must ignore case and trim; other exists only under Second, so First
            // must not find it.
            File.WriteAllLines(path, new[] { "[First]", "name=one", "[Second]", " Name = two ", "other=three" });
            Ini.IniFile ini = new Ini.IniFile(path);
            Assert.Equal("two", ini.IniReadValue("Second", "name", "default"));
            Assert.Equal("default", ini.IniReadValue("Third", "name", "default"));
            Assert.Equal("default", ini.IniReadValue("First", "other", "default"));
            File.Delete(path);
            // The file is gone, so a key found before now gives the default: values are read from
            // the file on each call, not kept.
            Assert.Equal("default", ini.IniReadValue("First", "name", "default"));
        }

        [Fact]
        public void EveryLanguageRoundTripsThroughItsCode()
        {
            // The round trip fails if two languages share a code or a code maps back to another
            // language.
            foreach (Language language in Enum.GetValues(typeof(Language)))
                Assert.Equal(language, GoogleUtils.ConvertCode(GoogleUtils.ConvertLanguage(language)));
            Assert.Equal("auto", GoogleUtils.ConvertLanguage(Language.Autodetect));
            Assert.Equal("zh-TW", GoogleUtils.ConvertLanguage(Language.ChineseTraditional));
            // Unknown and empty codes fall back to Autodetect rather than throwing.
            Assert.Equal(Language.Autodetect, GoogleUtils.ConvertCode("xx"));
            Assert.Equal(Language.Autodetect, GoogleUtils.ConvertCode(""));
        }
    }
}
