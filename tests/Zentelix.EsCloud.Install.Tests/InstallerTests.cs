/*
 * End-to-end tests of the install wizard, run on a UI thread. Install walks a Wizard to the
 * install step over a temporary package holding EsClient and Squid folders. The worker then shows
 * message boxes, which Answer closes. After that, the tests read the target folder, the written
 * XML files and the result label. The third test builds the result page straight from item flags.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Zentelix.EsClient.Appilication;
using Zentelix.EsCloud.Install.Properties;

namespace Zentelix.EsCloud.Install.Tests
{
    public class InstallerTests
    {
        /// <summary>
        /// The worker asks and tells with message boxes on its own thread: waits for the one with this
        /// caption and answers it.
        /// </summary>
        private static void Answer(string caption, DialogResult answer)
        {
            var watch = Stopwatch.StartNew();
            Form box;
            // Polls open forms by caption every 20 ms, pumping messages with DoEvents, and gives
            // up after 30 seconds so the assert fails instead of hanging.
            while ((box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == caption)) == null && watch.Elapsed < TimeSpan.FromSeconds(30))
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.NotNull(box);
            // The box runs on the worker's thread, so DialogResult is set through Invoke; setting
            // it closes the modal box with that answer.
            box.Invoke(new Action(() => box.DialogResult = answer));
        }

        /// <summary>
        /// Starts the wizard on a package with both components, ticks them, and walks on to the
        /// Install step, which starts the install into the target.
        /// </summary>
        private static Wizard Install(string target, Action<InstallModel> choose)
        {
            var wizard = new Wizard();
            // The working directory is the package source; the nested paths check that subfolders
            // survive the copy.
            Environment.CurrentDirectory = Wizard.TempFolder(@"EsClient/EsClient.exe", @"EsClient/Config/settings.txt", @"Squid/etc/squid.conf");
            wizard.Model.TargetPath = target;
            wizard.Model.IsConnectSuccess = true;
            choose(wizard.Model);
            // Two Next calls reach the component list, both items are ticked, and four more reach
            // the install page, checked by name below.
            wizard.Next();
            wizard.Next();
            var items = Wizard.Find<CheckedListBox>(wizard.Page, "chkListInstallItems");
            items.SetItemChecked(0, true);
            items.SetItemChecked(1, true);
            wizard.Next();
            wizard.Next();
            wizard.Next();
            wizard.Next();
            Assert.Equal("InstallProcessPanel", wizard.Page.Name);
            return wizard;
        }

        [Fact]
        public void Install_copies_both_packages_and_writes_the_configuration_and_licence_from_the_choices()
        {
            UiThread.Run(() =>
            {
                var target = Wizard.TempFolder();
                var wizard = Install(target, model =>
                {
                    var product = model.InstallProducts.Single();
                    product.IsChecked = true;
                    product.InstallPath = "/opt/E10";
                    // Role index 3 is expected to come out as DeployServer in the written config.
                    product.ServerRoles[3].IsChecked = true;
                    model.InstallSettingCenter.ServiceCode = "SC-7";
                    model.InstallSettingCenter.RegisterCode = "RC-7";
                    model.InstallSettingCenter.CustomerID = "C-7";
                    model.InstallSettingCenter.EsAccount = "account7";
                });

                // The install runs on a worker; the Info box is how the test knows it has finished
                // before asserting.
                Answer(Resources.Info, DialogResult.OK);

                Assert.All(wizard.Model.InstallItems, i => Assert.True(i.Installed));
                Assert.Equal(100, Wizard.Find<ProgressBar>(wizard.Page, "progressPercent").Value);
                Assert.Equal("EsClient/Config/settings.txt", File.ReadAllText(Path.Combine(target, "EsClient", "Config", "settings.txt")));
                Assert.True(File.Exists(Path.Combine(target, "Squid", "etc", "squid.conf")));
                // Reads back the files EsClientInstaller wrote; the licence's ServiceCode also
                // becomes the product's CustomerCode.
                var config = SerializationUtils.XmlDeserializeFromFile<EsClientConfig>(Path.Combine(target, "EsClient", "EsClientConfig.xml"));
                var current = config.CurrentProducts.Single();
                Assert.Equal(new[] { "E10", "/opt/E10", "SC-7" }, new[] { current.ProductCode, current.ErpInstallPath, current.CustomerCode });
                Assert.Equal(new[] { "DeployServer" }, current.ServerRoles);
                var license = SerializationUtils.XmlDeserializeFromFile<EsLicense>(Path.Combine(target, "EsClient", "EsLicense.xml"));
                Assert.Equal(new[] { "SC-7", "RC-7", "C-7", "account7" }, new[] { license.ServiceCode, license.RegisterCode, license.CustomerID, license.EsAccount });
            });
        }

        [Fact]
        public void A_failed_component_asks_whether_to_go_on_and_no_leaves_the_rest_cancelled()
        {
            UiThread.Run(() =>
            {
                // A file where the install folder should be makes the first component fail.
                var wizard = Install(Path.Combine(Wizard.TempFolder("file"), "file"), model => { });

                // Answering No stops the run, so Squid never starts and is listed as cancelled.
                Answer(Resources.InstallError, DialogResult.No);
                Answer(Resources.Info, DialogResult.OK);
                // One more Next goes from the install page to the result page.
                wizard.Next();

                Assert.Equal(string.Format(Resources.InstallFailed, Resources.EsClient) + Environment.NewLine + Environment.NewLine
                             + string.Format(Resources.InstallCancle, Resources.EsCloudProxy) + Environment.NewLine + Environment.NewLine,
                             Wizard.Find<Label>(wizard.Page, "labResult").Text);
            });
        }

        [Fact]
        public void Result_page_words_each_component_installed_failed_or_cancelled_from_its_flags()
        {
            UiThread.Run(() =>
            {
                // Reset because the other tests leave the working directory at a temporary
                // package.
                Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                Func<Action<InstallItem, InstallItem>, string> result = setFlags =>
                {
                    // Each call builds a fresh controller with the default two installers, sets
                    // only flags and hosts the result panel, so nothing installs.
                    var controller = new InstallController();
                    controller.InitDefaultInstaller();
                    setFlags(controller.InstallModel.InstallItems[0], controller.InstallModel.InstallItems[1]);
                    return Wizard.Find<Label>(Wizard.Host(new InstallResultPanel(controller)), "labResult").Text;
                };

                var installedAndFailed = result((esClient, squid) =>
                {
                    esClient.Installing = esClient.Installed = true;
                    // With both Installed and InstallFailed true, the item is worded as failed.
                    squid.Installing = squid.Installed = squid.InstallFailed = true;
                });
                // Installing without Installed reads as cancelled, and Squid with no flags is left
                // out.
                var cancelled = result((esClient, squid) => esClient.Installing = true);

                Assert.Equal(string.Format(Resources.InstallSuccess, Resources.EsClient) + Environment.NewLine + Environment.NewLine
                             + string.Format(Resources.InstallFailed, Resources.EsCloudProxy) + Environment.NewLine + Environment.NewLine,
                             installedAndFailed);
                Assert.Equal(string.Format(Resources.InstallCancle, Resources.EsClient) + Environment.NewLine + Environment.NewLine, cancelled);
                // With no item flagged, the label shows only the None text.
                Assert.Equal(Resources.None, result((esClient, squid) => { }));
            });
        }
    }
}
