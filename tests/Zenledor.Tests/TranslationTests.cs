using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Translate;
using TranslateService;
using Xunit;

namespace Zenledor.Tests
{
    public sealed class StandInFixture : IDisposable
    {
        /// <summary>
        /// Port 0 takes a free port; the PEM file is written, but these tests accept any
        /// certificate instead of loading it.
        /// </summary>
        internal readonly TranslationProxy Proxy = new TranslationProxy(0, Path.Combine(Path.GetTempPath(), "translate-standin-tests.pem"));
        public void Dispose() => Proxy.Dispose();
    }

    /// <summary>
    /// Translation through the stand-in service, reached through NetworkSetting.Proxy; the stand-in's
    /// certificate is accepted in these tests alone.
    /// </summary>
    public sealed class TranslationTests : IClassFixture<StandInFixture>, IDisposable
    {
        private readonly NetworkSetting setting = new NetworkSetting();

        public TranslationTests(StandInFixture standIn)
        {
            setting.Proxy = new WebProxy("127.0.0.1", standIn.Proxy.Port);
            // The callback is static and process-wide, so Dispose clears it again after each test.
            ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, errors) => true;
        }

        public void Dispose() => ServicePointManager.ServerCertificateValidationCallback = null;

        [Fact]
        public void TranslateButtonFillsResultAndShowsDetectedLanguage()
        {
            using (MainForm main = new MainForm())
            {
                main.Show();
                main.networkSetting.Proxy = setting.Proxy;
                main.Controls["txtPhrase"].Text = "Le chien rouge";
                ((ComboBox)main.Controls["cboTo"]).SelectedItem = Language.German;
                ((Button)main.Controls["btnTranslate"]).PerformClick();
                // Traced: le, chien and rouge appear only in the French column, so French is
                // detected; Le gives der, capitalised to Der, chien gives Hund and rouge gives
                // rot.
                Assert.Equal("Der Hund rot", main.Controls["txtResult"].Text);
                Assert.Equal(Language.French, ((ComboBox)main.Controls["cboFrom"]).SelectedItem);
            }
        }

        [Fact]
        public void PhraseInTargetLanguageIsTranslatedIntoReplacement()
        {
            Language from = Language.Autodetect, to = Language.Spanish;
            string result = "";
            // la is in the Spanish and French columns, casa only in Spanish, so Spanish wins two
            // to one; as that is already the target, the expected result is the English
            // replacement, and to ends as English.
            new GoogleTranslator().Translate("la casa", ref from, ref to, Language.English, ref result, "en", setting);
            Assert.Equal("the house", result);
            Assert.Equal(Language.Spanish, from);
            Assert.Equal(Language.English, to);
        }

        [Fact]
        public void SingleWordGivesDictionaryEntry()
        {
            Language from = Language.Autodetect, to = Language.Spanish;
            string result = "";
            new GoogleTranslator().Translate("house", ref from, ref to, Language.English, ref result, "en", setting);
            string newLine = Environment.NewLine;
            // A single known word brings the dictionary block, noun with casa and hogar, shown
            // under the translation as the part of speech followed by its words joined with
            // commas.
            Assert.Equal("casa" + newLine + newLine + "noun:" + newLine + "casa, hogar", result);
            Assert.Equal(Language.English, from);
            // An entry with no part of speech comes as a gap right after its opening bracket.
            from = Language.Autodetect;
            to = Language.English;
            new GoogleTranslator().Translate("hola", ref from, ref to, Language.Spanish, ref result, "en", setting);
            Assert.Equal("hello" + newLine + newLine + ":" + newLine + "hello", result);
        }
    }
}
