/*
 * Drives the wizard's setting-center page on a form of its own. One test connects to a local
 * listener that answers with prepared values, checks that they reach the model and labels, then
 * checks that they are cleared when nothing answers. The other checks the choice of this machine
 * as setting center against a port in use, a free port, a port that is no number and an address
 * given as a host name. Both tests build the page through Page, which points it at 127.0.0.1.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;
using Zentelix.EsCloud.Install.Properties;
using Zentelix.EsClient.Appilication;

namespace Zentelix.EsCloud.Install.Tests
{
    public class SettingCenterTests
    {
        /// <summary>
        /// Sets the current directory to the test binaries, as Wizard does, before the controller
        /// loads its default installer. The model comes back through out so the tests can read what
        /// the page wrote into it.
        /// </summary>
        private static SelectSettingCenterPanel Page(out InstallModel model)
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            var controller = new InstallController();
            controller.InitDefaultInstaller();
            model = controller.InstallModel;
            model.InstallSettingCenter.SettingCenterIP = "127.0.0.1";
            return Wizard.Host(new SelectSettingCenterPanel(controller));
        }

        [Fact]
        public void Connection_test_takes_the_setting_centers_values_and_drops_them_when_nothing_answers()
        {
            UiThread.Run(() =>
            {
                // The values go to a fresh temporary folder, and that file is handed to the
                // listener started below.
                var settings = Path.Combine(Wizard.TempFolder(), "TestConnectionResult.xml");
                File.WriteAllText(settings, SerializationUtils.XmlSerialize(new TestConnectionResult
                    { CustomerID = "C-5", EsAccount = "account5", ServiceCode = "SC-5", RegisterCode = "RC-5", ProxyAddress = "10.0.0.5:3128", AgreeToUxImproving = true }));
                InstallModel model;
                var page = Page(out model);
                Wizard.Find<CheckBox>(page, "chkisettingcenter").Checked = false;
                Wizard.Find<CheckBox>(page, "chkConnectSettingCenter").Checked = true;
                // As focus leaving the boxes does, this hands their state to the model.
                page.ValidateChildren();
                var listener = SettingCenter.Program.Start("127.0.0.1", settings);
                try
                {
                    Wizard.Raise(page, "linklblConnect_LinkClicked", null);
                }
                finally
                {
                    // Closing the listener in finally frees the address even if the click throws,
                    // and leaves nothing to answer the second click.
                    listener.Close();
                }

                var center = model.InstallSettingCenter;
                Assert.True(model.IsConnectSuccess);
                Assert.Equal(new[] { "C-5", "account5", "SC-5", "RC-5", "10.0.0.5:3128" },
                             new[] { center.CustomerID, center.EsAccount, center.ServiceCode, center.RegisterCode, center.ProxyAddress });
                Assert.True(center.AgreeToUxImproving);
                Assert.Equal("SC-5", Wizard.Find<Label>(page, "lblServiceCode").Text);
                Assert.Equal("10.0.0.5:3128", Wizard.Find<Label>(page, "lblproxy").Text);

                // With the listener closed, the same click must fail and wipe the values the first
                // click took.
                Wizard.Raise(page, "linklblConnect_LinkClicked", null);

                Assert.False(model.IsConnectSuccess);
                Assert.Null(center.ServiceCode);
                Assert.Null(center.ProxyAddress);
                Assert.Equal("", Wizard.Find<Label>(page, "lblRegisteCode").Text);
            });
        }

        [Fact]
        public void This_machine_as_setting_center_is_taken_on_a_free_port_and_refused_on_a_used_one()
        {
            UiThread.Run(() =>
            {
                InstallModel model;
                var page = Page(out model);
                // Port 0 lets the system pick a free port, and holding the listener open while the
                // page checks turns that port into a used one.
                var used = new TcpListener(IPAddress.Loopback, 0);
                used.Start();
                model.InstallSettingCenter.SettingCenterPort = ((IPEndPoint)used.LocalEndpoint).Port.ToString();

                Wizard.Raise(page, "linklblsettingCenter_LinkClicked", null);
                Assert.False(model.IsConnectSuccess);

                // Once the listener stops, the same port is free and the page accepts it.
                used.Stop();
                Wizard.Raise(page, "linklblsettingCenter_LinkClicked", null);
                Assert.True(model.IsConnectSuccess);

                // A port that is no number, or an address that is no IP address, is refused.
                model.InstallSettingCenter.SettingCenterPort = "80a";
                Wizard.Raise(page, "linklblsettingCenter_LinkClicked", null);
                Assert.False(model.IsConnectSuccess);
                model.InstallSettingCenter.SettingCenterPort = ((IPEndPoint)used.LocalEndpoint).Port.ToString();
                // A host name in place of a dotted address must put the failure message on the
                // page's label.
                model.InstallSettingCenter.SettingCenterIP = "localhost";
                Wizard.Raise(page, "linklblsettingCenter_LinkClicked", null);
                Assert.Equal(Resources.ConectFailed, Wizard.Find<Label>(page, "lblsettingCenterMsg").Text);
            });
        }
    }
}
