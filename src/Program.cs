/*
 * Starts the installer: a language dialog comes first, and the wizard form runs only if it closes
 * with OK.
 */
using System;
using System.Windows.Forms;

namespace Zentelix.EsCloud.Install
{
    internal static class Program
    {
        /// <summary>
        ///     先选择语言，确定后运行安装向导
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            using (var selectLanguageForm = new SelectLanguageForm())
            {
                // Any other close returns here, ending the program without the wizard.
                if (selectLanguageForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            Application.Run(new MainForm());
        }
    }
}
