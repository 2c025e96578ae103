/*
 * Lets the user pick Simplified Chinese, Traditional Chinese or US English and applies the choice
 * to the current thread's cultures before the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace Zentelix.EsCloud.Install
{
    public partial class SelectLanguageForm : Form
    {
        public SelectLanguageForm()
        {
            InitializeComponent();
            List<Language> itemSources = new List<Language>{ 
                                                            new Language(){  DisplayName = Properties.Resources.Chs, Value = "zh-CHS"},
                                                            new Language(){  DisplayName = Properties.Resources.Cht, Value = "zh-CHT"},
                                                            new Language(){  DisplayName = Properties.Resources.EnUs, Value = "en-US"}};
              
            cbSelectLanguage.DisplayMember = "DisplayName";
            cbSelectLanguage.ValueMember ="Value";
            // Binding the list makes SelectedValue the chosen culture name, such as en-US, instead
            // of the Language object.
            cbSelectLanguage.DataSource = itemSources;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Both the UI culture, which chooses resource strings, and the formatting culture are
            // set on the calling thread only; setting DialogResult then closes the form when it
            // was shown with ShowDialog.
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(cbSelectLanguage.SelectedValue as string);
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(cbSelectLanguage.SelectedValue as string);
            this.DialogResult = DialogResult.OK;
        }
    }

    public class Language
    {
        public string DisplayName { get; set; }
        public string Value { get; set; }
    }
}
