/*
 * Checks that picking an entry in the language dialog switches both the wizard's button texts and
 * the resource strings. Index 2 gives English and index 1 gives traditional Chinese, each checked
 * on a newly built wizard.
 */
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Zentelix.EsCloud.Install.Properties;

namespace Zentelix.EsCloud.Install.Tests
{
    public class LanguageTests
    {
        /// <summary>
        /// Shows the dialog so its controls exist, then sets the combo box and clicks OK as a user
        /// would, before any wizard is built.
        /// </summary>
        private static void Choose(int language)
        {
            var dialog = new SelectLanguageForm();
            dialog.Show();
            Wizard.Find<ComboBox>(dialog, "cbSelectLanguage").SelectedIndex = language;
            Wizard.Find<Button>(dialog, "btnOK").PerformClick();
            dialog.Close();
        }

        [Fact]
        public void The_chosen_language_gives_english_or_traditional_chinese_texts()
        {
            UiThread.Run(() =>
            {
                // Every test shares one UI thread, so the cultures in force before the choice are
                // saved here and put back in the finally block.
                var uiCulture = Thread.CurrentThread.CurrentUICulture;
                var culture = Thread.CurrentThread.CurrentCulture;
                try
                {
                    Choose(2);
                    Assert.Equal("Next", new Wizard().Button("btnNextStep").Text);
                    Assert.Equal("Setup has finished.", Resources.FinishedTxt);

                    Choose(1);
                    Assert.Equal("查看日誌", new Wizard().Button("btnShowLog").Text);
                    Assert.Equal("雲服務用戶端", Resources.EsClient);
                }
                finally
                {
                    Thread.CurrentThread.CurrentUICulture = uiCulture;
                    Thread.CurrentThread.CurrentCulture = culture;
                }
            });
        }
    }
}
