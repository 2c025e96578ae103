/*
 * Walks the installer wizard through a shown MainForm with Next and Back clicks. It checks which
 * page is visible, what each page writes into the shared install model, and how the buttons'
 * Enabled and Visible states follow. Each test starts a new Wizard on the shared UI thread. Tests
 * that need outside state set it up first, registry values under HKLM through RegistryValues and
 * the current directory through a temporary folder, because the pages read them as they are shown.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Zentelix.EsCloud.Install.Properties;

namespace Zentelix.EsCloud.Install.Tests
{
    public class WizardTests
    {
        [Fact]
        public void Start_shows_the_introduce_page_with_next_and_cancel()
        {
            UiThread.Run(() =>
            {
                var wizard = new Wizard();

                Assert.Equal("MainPanel", wizard.Page.Name);
                // A new wizard starts at the Introduce step with Back hidden.
                Assert.Equal(InstallStep.Introduce, wizard.Model.CurrentStep);
                Assert.False(wizard.Button("btnPreStep").Visible);
                Assert.True(wizard.Button("btnNextStep").Visible);
                Assert.True(wizard.Button("btnCancle").Visible);
            });
        }

        [Fact]
        public void Next_and_back_walk_the_steps_and_skip_products_and_setting_center_for_the_proxy_alone()
        {
            UiThread.Run(() =>
            {
                var wizard = new Wizard();
                wizard.Next();
                Assert.Equal("SelectPathPanel", wizard.Page.Name);
                wizard.Next();
                var items = Wizard.Find<CheckedListBox>(wizard.Page, "chkListInstallItems");
                // Ticking item 1 alone makes the next Next skip the product and setting-center
                // pages and go straight to the warnings.
                items.SetItemChecked(1, true);

                wizard.Next();
                Assert.Equal("WarningPanel", wizard.Page.Name);
                wizard.Back();
                Assert.Equal("SelectComponentPanel", wizard.Page.Name);

                items.SetItemChecked(0, true);
                wizard.Next();
                Assert.Equal("SelectProductPanel", wizard.Page.Name);
                wizard.Next();
                Assert.Equal("SelectSettingCenterPanel", wizard.Page.Name);
                // Set directly instead of through a connection test, so the setting-center page
                // lets Next move on.
                wizard.Model.IsConnectSuccess = true;
                wizard.Next();
                Assert.Equal("WarningPanel", wizard.Page.Name);
                wizard.Back();
                Assert.Equal("SelectSettingCenterPanel", wizard.Page.Name);
                wizard.Back();
                // Two steps back from the setting-center page pass the product page and land on
                // the component list.
                wizard.Back();
                Assert.Equal("SelectComponentPanel", wizard.Page.Name);
            });
        }

        [Fact]
        public void Path_page_detects_the_setting_center_path_and_the_link_the_erp_products_folder()
        {
            UiThread.Run(() =>
            {
                var scpPath = Wizard.TempFolder();
                var erpFolder = Wizard.TempFolder();
                // Each RegistryValues clears its root key tree when made and when disposed, so
                // keys left by an earlier run cannot change what the path page finds.
                using (new RegistryValues(@"SOFTWARE\DSC").Set(@"SOFTWARE\DSC\SCP", "SCPPath", scpPath))
                using (new RegistryValues(@"SOFTWARE\Wow6432Node\Zentelix")
                    .Set(@"SOFTWARE\Wow6432Node\Zentelix\E10\LicenseCenter", "Status", "installed")
                    .Set(@"SOFTWARE\Wow6432Node\Zentelix\E10\LicenseCenter", "InstallDir", Path.Combine(scpPath, "LicenseCenter"))
                    .Set(@"SOFTWARE\Wow6432Node\Zentelix\E10\APServer", "Status", "Installed")
                    .Set(@"SOFTWARE\Wow6432Node\Zentelix\E10\APServer", "InstallDir", Path.Combine(erpFolder, "APServer")))
                {
                    var wizard = new Wizard();
                    wizard.Next();
                    var targetPath = Wizard.Find<TextBox>(wizard.Page, "txtTargetPath");
                    // The SCPPath value becomes the target path, and the folder button is turned
                    // off.
                    Assert.Equal(scpPath, targetPath.Text);
                    Assert.False(Wizard.Find<Button>(wizard.Page, "btnSelectPath").Enabled);

                    // The link fills in the parent folder of the APServer InstallDir:
                    // erpFolder\APServer gives erpFolder.
                    Wizard.Raise(wizard.Page, "labInfo03_P1_Click", EventArgs.Empty);

                    // The status is compared case-sensitively, so the LicenseCenter key is passed over.
                    Assert.Equal(erpFolder, targetPath.Text);
                    Assert.Equal(erpFolder, wizard.Model.TargetPath);

                    // A page disposed through IDisposable is disposed, and closing the wizard's form
                    // disposes its pages, which then no longer follow the model.
                    var page = new SelectPathPanel(((IInstallPanel)wizard.Page).InstallController);
                    ((IDisposable)page).Dispose();
                    Assert.True(page.IsDisposed);
                    wizard.Form.Dispose();
                    wizard.Model.TargetPath = scpPath;
                    Assert.Equal(erpFolder, targetPath.Text);
                }
            });
        }

        [Fact]
        public void Ticking_a_component_selects_it_for_install_and_shows_its_description()
        {
            UiThread.Run(() =>
            {
                var wizard = new Wizard();
                wizard.Next();
                wizard.Next();
                var items = Wizard.Find<CheckedListBox>(wizard.Page, "chkListInstallItems");

                items.SetItemChecked(0, true);
                // Index 0 is EsClient. Ticking it marks only that item as installing, and
                // selecting it shows its resource description.
                items.SelectedIndex = 0;

                Assert.Equal(new[] { "EsClient" }, wizard.Model.InstallItems.Where(i => i.Installing).Select(i => i.Name));
                Assert.Equal(Resources.EsClientDescription, Wizard.Find<RichTextBox>(wizard.Page, "txtDescription").Text);
                // Unticking must clear Installing again, leaving no item marked.
                items.SetItemChecked(0, false);
                Assert.DoesNotContain(wizard.Model.InstallItems, i => i.Installing);
            });
        }

        [Fact]
        public void Product_page_puts_the_ticked_product_its_path_and_roles_into_the_model()
        {
            UiThread.Run(() =>
            {
                var wizard = new Wizard();
                wizard.Next();
                wizard.Next();
                Wizard.Find<CheckedListBox>(wizard.Page, "chkListInstallItems").SetItemChecked(0, true);
                wizard.Next();
                var products = Wizard.Find<CheckedListBox>(wizard.Page, "chkListProducts");
                Assert.Equal(Resources.E10, products.Items[0]);

                products.SetItemChecked(0, true);
                // The text is set without leaving the box, and the product's InstallPath already
                // holds it below.
                Wizard.Find<TextBox>(wizard.Page, "txtInstallPath").Text = "/opt/E10";
                // Role index 1 is APServer, and it should be the only role checked.
                Wizard.Find<CheckedListBox>(wizard.Page, "chkListServerRoles").SetItemChecked(1, true);

                var product = wizard.Model.InstallProducts.Single();
                Assert.True(product.IsChecked);
                Assert.Equal("/opt/E10", product.InstallPath);
                Assert.Equal(new[] { "APServer" }, product.ServerRoles.Where(r => r.IsChecked).Select(r => r.ServerRole));
            });
        }

        [Fact]
        public void Warning_page_lists_the_problems_and_keeps_next_off_until_a_later_check_finds_none()
        {
            UiThread.Run(() =>
            {
                var wizard = new Wizard();
                wizard.Next();
                wizard.Next();
                Wizard.Find<CheckedListBox>(wizard.Page, "chkListInstallItems").SetItemChecked(1, true);
                // An empty target path and an empty temporary folder as current directory give two
                // problems: no install path, and no Squid package folder for item 1.
                wizard.Model.TargetPath = "";
                Environment.CurrentDirectory = Wizard.TempFolder();

                wizard.Next();
                var grid = Wizard.Find<DataGridView>(wizard.Page, "gridCheckResult");
                Assert.Equal(new[] { Resources.NoInstallPath, string.Format(Resources.NoPackageFolder, "Squid") },
                             grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                // With problems listed, Next stays off on the warning page, and going back turns
                // it on again.
                Assert.False(wizard.Button("btnNextStep").Enabled);
                wizard.Back();
                Assert.True(wizard.Button("btnNextStep").Enabled);

                // The relative path is created in the temporary folder set as current directory
                // above, so the package check now finds Squid.
                Directory.CreateDirectory("Squid");
                wizard.Model.TargetPath = Wizard.TempFolder();
                wizard.Next();
                // The grid found before is checked again: the fresh check leaves it with no rows
                // and Next turned on.
                Assert.Equal(0, grid.Rows.Count);
                Assert.True(wizard.Button("btnNextStep").Enabled);
            });
        }
    }
}
