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
        /// The install ends with a message box on the worker's thread: waits for it and answers it.
        /// </summary>
        private static void AnswerFinishedMessage()
        {
            var watch = Stopwatch.StartNew();
            Form box;
            while ((box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == Resources.Info)) == null && watch.Elapsed < TimeSpan.FromSeconds(30))
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.NotNull(box);
            box.Invoke(new Action(box.Close));
        }

        [Fact]
        public void Install_copies_both_packages_and_writes_the_configuration_and_licence_from_the_choices()
        {
            UiThread.Run(() =>
            {
                var target = Wizard.TempFolder();
                var wizard = new Wizard();
                Environment.CurrentDirectory = Wizard.TempFolder(@"EsClient/EsClient.exe", @"EsClient/Config/settings.txt", @"Squid/etc/squid.conf");
                wizard.Model.TargetPath = target;
                wizard.Next();
                wizard.Next();
                var items = Wizard.Find<CheckedListBox>(wizard.Page, "chkListInstallItems");
                items.SetItemChecked(0, true);
                items.SetItemChecked(1, true);
                wizard.Next();
                var product = wizard.Model.InstallProducts.Single();
                product.IsChecked = true;
                product.InstallPath = "/opt/E10";
                product.ServerRoles[3].IsChecked = true;
                wizard.Next();
                var settingCenter = wizard.Model.InstallSettingCenter;
                settingCenter.ServiceCode = "SC-7";
                settingCenter.RegisterCode = "RC-7";
                settingCenter.CustomerID = "C-7";
                settingCenter.EsAccount = "account7";
                wizard.Model.IsConnectSuccess = true;
                wizard.Next();
                wizard.Next();
                Assert.Equal("InstallProcessPanel", wizard.Page.Name);

                AnswerFinishedMessage();

                Assert.All(wizard.Model.InstallItems, i => Assert.True(i.Installed));
                Assert.Equal(100, Wizard.Find<ProgressBar>(wizard.Page, "progressPercent").Value);
                Assert.Equal("EsClient/Config/settings.txt", File.ReadAllText(Path.Combine(target, "EsClient", "Config", "settings.txt")));
                Assert.True(File.Exists(Path.Combine(target, "Squid", "etc", "squid.conf")));
                var config = SerializationUtils.XmlDeserializeFromFile<EsClientConfig>(Path.Combine(target, "EsClient", "EsClientConfig.xml"));
                var current = config.CurrentProducts.Single();
                Assert.Equal(new[] { "E10", "/opt/E10", "SC-7" }, new[] { current.ProductCode, current.ErpInstallPath, current.CustomerCode });
                Assert.Equal(new[] { "DeployServer" }, current.ServerRoles);
                var license = SerializationUtils.XmlDeserializeFromFile<EsLicense>(Path.Combine(target, "EsClient", "EsLicense.xml"));
                Assert.Equal(new[] { "SC-7", "RC-7", "C-7", "account7" }, new[] { license.ServiceCode, license.RegisterCode, license.CustomerID, license.EsAccount });
            });
        }

        [Fact]
        public void Result_page_words_each_component_installed_failed_or_cancelled_from_its_flags()
        {
            UiThread.Run(() =>
            {
                Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                Func<Action<InstallItem, InstallItem>, string> result = setFlags =>
                {
                    var controller = new InstallController();
                    controller.InitDefaultInstaller();
                    setFlags(controller.InstallModel.InstallItems[0], controller.InstallModel.InstallItems[1]);
                    return Wizard.Find<Label>(Wizard.Host(new InstallResultPanel(controller)), "labResult").Text;
                };

                var installedAndFailed = result((esClient, squid) =>
                {
                    esClient.Installing = esClient.Installed = true;
                    squid.Installing = squid.Installed = squid.InstallFailed = true;
                });
                var cancelled = result((esClient, squid) => esClient.Installing = true);

                Assert.Equal(string.Format(Resources.InstallSuccess, Resources.EsClient) + Environment.NewLine + Environment.NewLine
                             + string.Format(Resources.InstallFailed, Resources.EsCloudProxy) + Environment.NewLine + Environment.NewLine,
                             installedAndFailed);
                Assert.Equal(string.Format(Resources.InstallCancle, Resources.EsClient) + Environment.NewLine + Environment.NewLine, cancelled);
                Assert.Equal(Resources.None, result((esClient, squid) => { }));
            });
        }
    }
}
