/*
 * Runs the installer wizard's logic over one InstallModel. It moves CurrentStep forward and back
 * and fills the model with two default components, the products and roles from installParams.cfg
 * and empty settings-center values. It also looks up the install root in the registry. Check and
 * Install each walk the ticked items and give each item's installer an EsCloudInstallContext built
 * from the model's target path, settings center and ticked products. Install does that work on a
 * BackgroundWorker thread and clears Processing when its loop ends. InitDefaultInstaller fills the
 * items, products and settings these methods read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Zentelix.EsClient.Appilication;

namespace Zentelix.EsCloud.Install
{
    public class InstallController
    {
        public InstallController()
        {
            InstallModel = new InstallModel();            
        }

        public InstallModel InstallModel { get; private set; }


        /// <summary>
        ///     设置安装步骤
        /// </summary>
        /// <param name="step"> 安装步骤 </param>
        public void SetSetp(InstallStep step)
        {
            // Jumps straight to any step, skipping the rules NextStep and PreStep apply; the model
            // raises CurrentStep only when the value actually changes.
            InstallModel.CurrentStep = step;
        }

         /// <summary>
        ///     跳转到下一个步骤
        /// </summary>
        public void NextStep()
        {
            // Step order is Introduce, SelectInstallPath, SelectComponent, SelectProduct,
            // SelectSettingCenter, Warning, Install, ShowResult; the product and settings-center
            // pages are only entered when EsClient is ticked.
            switch (InstallModel.CurrentStep)
            {
                case InstallStep.Introduce:
                    InstallModel.CurrentStep = InstallStep.SelectInstallPath;
                    break;
                case InstallStep.SelectInstallPath:
                    InstallModel.CurrentStep = InstallStep.SelectComponent;
                    break;
                case InstallStep.SelectComponent:
                    // With EsClient ticked the product page follows; with only Squid ticked, or
                    // nothing ticked, FindIndex returns -1 and the wizard goes straight to
                    // Warning.
                    if (InstallModel.InstallItems.FindIndex(o => o.Name == "EsClient" && o.Installing) >= 0)
                    InstallModel.CurrentStep = InstallStep.SelectProduct;
                    else
                    InstallModel.CurrentStep = InstallStep.Warning;
                    break;
                case InstallStep.SelectProduct:
                    InstallModel.CurrentStep = InstallStep.SelectSettingCenter;
                    break;
                case InstallStep.SelectSettingCenter:
                    // IsConnectSuccess is read as it stands; this method does no connection test,
                    // so whatever sets the flag must have run before Next is pressed.
                    if (InstallModel.IsConnectSuccess)
                    {
                        InstallModel.CurrentStep = InstallStep.Warning;
                    }
                    else
                    {
                        MessageBox.Show(Properties.Resources.SettingCenterConectError);
                        // Stays on the same page; the setter raises no change event because the
                        // value is unchanged.
                        InstallModel.CurrentStep = InstallStep.SelectSettingCenter;
                    }
                    break;
                case InstallStep.Warning:
                    InstallModel.CurrentStep = InstallStep.Install;
                    break;
                case InstallStep.Install:
                    InstallModel.CurrentStep = InstallStep.ShowResult;
                    break;
                case InstallStep.ShowResult:
                    // ShowResult is the last step, so Next leaves it where it is.
                    InstallModel.CurrentStep = InstallStep.ShowResult;
                    break;
            }
        }

        /// <summary>
        ///     返回到上一个步骤
        /// </summary>
        public void PreStep()
        {
            switch (InstallModel.CurrentStep)
            {
                case InstallStep.Introduce:
                    // Introduce is the first step, so Back leaves it where it is.
                    InstallModel.CurrentStep = InstallStep.Introduce;
                    break;
                case InstallStep.SelectInstallPath:
                    InstallModel.CurrentStep = InstallStep.Introduce;
                    break;
                case InstallStep.SelectComponent:
                    InstallModel.CurrentStep = InstallStep.SelectInstallPath;
                    break;
                case InstallStep.SelectProduct:
                    InstallModel.CurrentStep = InstallStep.SelectComponent;
                    break;
                case InstallStep.SelectSettingCenter:
                    InstallModel.CurrentStep = InstallStep.SelectProduct;
                    break;
                case InstallStep.Warning:
                    // Mirrors the branch in NextStep: Back from Warning returns to the
                    // settings-center page only when EsClient is ticked, otherwise to the
                    // component page.
                    if (InstallModel.InstallItems.FindIndex(o => o.Name == "EsClient" && o.Installing) >= 0)
                        InstallModel.CurrentStep = InstallStep.SelectSettingCenter;
                    else
                        InstallModel.CurrentStep = InstallStep.SelectComponent;                   
                    break;
                case InstallStep.Install:
                    InstallModel.CurrentStep = InstallStep.Warning;
                    break;
                case InstallStep.ShowResult:
                    InstallModel.CurrentStep = InstallStep.Install;
                    break;
            }
        }

        /// <summary>
        ///     安装云桌面
        /// </summary>
        public void Install()
        {
            // Processing is set here, before the worker starts, so a second call is refused.
            if (InstallModel.Processing)
            {
                throw new InvalidOperationException(Properties.Resources.Installing);
            }
            InstallModel.Processing = true;

            // The worker is not kept and has no completion handler; DoWork signals the end itself
            // by clearing Processing and showing a message.
            var work = new BackgroundWorker();
            work.DoWork += worker_DoWork;
            work.RunWorkerAsync();
        }

        void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a thread-pool thread. The model setters and both message boxes run on that
            // thread; the model raises its events on the UI thread.
            foreach (var item in InstallModel.InstallItems)
            {
                // Unticked items are skipped, so Installed and InstallFailed are only ever set on
                // items that were tried.
                if (!item.Installing)
                {
                    continue;
                }

                try
                {
                    // A new context is built for each item, so every installer gets config and
                    // license strings generated from the model values at that moment.
                    InstallModel.GetInstaller(item).Install(new EsCloudInstallContext
                                                                {
                                                                    SourcePath = Environment.CurrentDirectory,
                                                                    InstallToTargetPathDirectly = true,
                                                                    TargetPath = InstallModel.TargetPath,
                                                                    EsClientCofing = GenerateEsClintConfig(),
                                                                    EsLicense = GenerateEsLicense()
                                                                });
                    // Reached only when Install returned without throwing.
                    item.Installed = true;
                }
                catch (Exception ee)
                {
                    FileLog.Log(ee.Message, ee);
                    item.InstallFailed = true;
                    var error = string.Format(Properties.Resources.ErrorText, item.DisplayName);
                    var message = string.Format(Properties.Resources.ErrorMessage, ee.Message);
                    // Yes goes on to the next ticked item; No stops the loop and leaves the
                    // remaining items untried.
                    if (
                        DialogResult.Yes !=
                        MessageBox.Show(string.Format("{0}\n{1}", error, message),
                                        Properties.Resources.InstallError,
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Error))
                    {
                        break;
                    }
                }
            }
            // Runs after both a finished loop and a stop, so Processing is cleared and the finish
            // message shown either way.
            InstallModel.Processing = false;
            MessageBox.Show(Properties.Resources.FinishedTxt, Properties.Resources.Info, MessageBoxButtons.OK,
                                            MessageBoxIcon.Information);
        }

        /// <summary>
        /// 自动探测SCP路径
        /// </summary>
        public void DetectSCPPath()
        {
            //SOFTWARE\DSC\SCP
            string key = @"SOFTWARE\DSC\SCP";
            // Stays false unless both the registry read and the path conversion succeed.
            bool detected = false;
            try
            {
                var path = RegistUtils.GetStringValue(key, "SCPPath");
                // DirectoryInfo turns the stored value into an absolute path; a null value makes
                // it throw, which lands in the catch and leaves TargetPath untouched.
                InstallModel.TargetPath = new System.IO.DirectoryInfo(path).FullName;
                detected = true;
            }
            catch (Exception)
            {
            }
            // Written on every call, so a failed detection turns an earlier true back to false
            // while TargetPath keeps its previous value.
            InstallModel.TargetPathDetected = detected;
        }

        public void DetectPath()
        {
            //EAS产品安装

            string[] existingKeys ={
                                       @"SOFTWARE\Wow6432Node\Zentelix\E10\LicenseCenter",
                                       @"SOFTWARE\Wow6432Node\Zentelix\E10\APServer",
                                       @"SOFTWARE\Wow6432Node\Zentelix\E10\WebServer",
                                       @"SOFTWARE\Wow6432Node\Zentelix\E10\DeployServer"
                                   };
            bool detected = false;
            // Keys are tried in order and the first whose Status is exactly Installed wins; a key
            // whose read throws is skipped and the next is tried.
            foreach (var key in existingKeys)
            {

                try
                {
                    var status = RegistUtils.GetStringValue(key, "Status");
                    // string.Equals here is ordinal and case-sensitive, so a lower-case installed
                    // does not match.
                    if (string.Equals(status, "Installed"))
                    {

                        var path = RegistUtils.GetStringValue(key, "InstallDir");

                        // The target is the folder above InstallDir: X:\Root\APServer gives
                        // X:\Root. A drive-root InstallDir has no Parent, so the access throws, is
                        // caught, and the next key is tried.
                        InstallModel.TargetPath = new System.IO.DirectoryInfo(path).Parent.FullName;

                        detected = true;
                        break;
                    }
                }
                catch (Exception)
                {
                }
            }

            // As in DetectSCPPath, this overwrites any earlier result, so whichever detection runs
            // last decides TargetPathDetected.
            InstallModel.TargetPathDetected = detected;
        }

        /// <summary>
        /// 设置安装路径
        /// </summary>
        /// <param name="targetPath">安装路径</param>
        public void SetTargetPath(string targetPath)
        {
            // Sets only the path; TargetPathDetected keeps whatever value it had.
            InstallModel.TargetPath = targetPath;
        }

        /// <summary>
        ///     退出安装过程
        /// </summary>
        public void Cancle()
        {
        }

        

        /// <summary>
        ///    设置安装项
        /// </summary>
        /// <param name="installName"> 组件名称 </param>
        /// <param name="installing"> 指示安装 </param>
        public void SetInstall(string installName, bool installing)
        {
            // InstallItems is a fresh list of the dictionary keys, but the items in it are the
            // model's own objects, so setting Installing changes the model; every item whose name
            // matches ordinally is updated.
            foreach (var item in InstallModel.InstallItems)
            {
                if (string.Equals(item.Name, installName))
                {
                    item.Installing = installing;
                }
            }
        }

        /// <summary>
        ///     初始化默认安装项
        /// </summary>
        public void InitDefaultInstaller()
        {
            // Items are dictionary keys compared by reference, so calling this again adds a second
            // EsClient and Squid pair instead of replacing the first.
            InstallModel.AddInstallItem( new InstallItem { Name = "EsClient", DisplayName = Properties.Resources.EsClient, Description = Properties.Resources.EsClientDescription }, new EsClientInstaller());
            InstallModel.AddInstallItem( new InstallItem { Name = "Squid", DisplayName = Properties.Resources.EsCloudProxy, Description = Properties.Resources.EsCloudProxyDescription }, new SquidInstaller());
            // Products are rebuilt from the config file on every call, while settings-center
            // values are only created when none exist.
            InitInstallParoducts();
            InitInstallSettingCenter();
        }

        private void InitInstallSettingCenter()
        {
            // Created only when absent, so values already entered survive a repeat call;
            // ServiceCode, RegisterCode, CustomerID and EsAccount start as null.
            if (InstallModel.InstallSettingCenter == null)
                InstallModel.InstallSettingCenter = new InstallSettingCenter()
                                                        {
                                                            IsSettingCenter = true,
                                                            SettingCenterIP = "",
                                                            SettingCenterPort = "",
                                                            IsConnectSettingCenter = false,
                                                            AgreeToUxImproving = false,
                                                            AgreeToE10Examination = false,
                                                            ProxyAddress = ""
                                                        };
        }
        

        /// <summary>
        ///     初始化安装选项产品
        /// </summary>
        private void InitInstallParoducts()
        {
            var paramsSection = ReadProductParamsSection();
            if (InstallModel.InstallProducts == null)
                InstallModel.InstallProducts = new List<InstallProduct>();
            // The existing list is cleared in place rather than replaced, so anything holding a
            // reference to it sees the new contents.
            if (InstallModel.InstallProducts.Count > 0)
                InstallModel.InstallProducts.Clear();
            // A missing or unreadable config file, or one with no products list, leaves the
            // product list empty.
            if (paramsSection != null && paramsSection.ProductList != null)
            {
                foreach (var product in paramsSection.ProductList)
                {
                    // ProductName is used as a resource key; ResourceManager.GetString returns
                    // null when the current UI culture and its fallbacks lack that entry, leaving
                    // ProductCatogrey null.
                    InstallModel.InstallProducts.Add(new InstallProduct
                                        {
                                            ProductCode = product.ProductCode,
                                            ProductCatogrey = Properties.Resources.ResourceManager.GetString(product.ProductName),
                                            InstallPath = "",
                                            IsChecked = false,
                                            ServiceCode = "",
                                            // Each product gets a role list of its own.
                                            ServerRoles = InitInstallServerRoles(paramsSection.ServerRoleList)
                                        });
                }
            }
        }

        /// <summary>
        ///     读取安装选项产品配置
        /// </summary>
        private InstallParamsSection ReadProductParamsSection()
        {
            try
            {
                // The path is relative, so it resolves against the process's current directory,
                // the same directory passed as SourcePath.
                return SerializationUtils.XmlDeserializeFromFile<InstallParamsSection>(System.IO.Path.Combine("Bin", "installParams.cfg"));
            }
            catch (Exception)
            {
                // Any failure, from a missing file to malformed XML, comes back as null, which
                // InitInstallParoducts treats as no products.
                return null;
            }
        }

        /// <summary>
        ///     初始化产品安装角色
        /// </summary>
        /// <param name="serverRoleList"></param>
        /// <returns></returns>
        private List<InstallServerRole> InitInstallServerRoles(List<ServerRoleSection> serverRoleList)
        {
            var serverRoles = new List<InstallServerRole>();
            // A null role list yields an empty list, never null, so GetServerRoles can loop over
            // ServerRoles of products built here.
            if (serverRoleList != null)
            {
                foreach (var serverRole in serverRoleList)
                {
                    serverRoles.Add(new InstallServerRole
                                        {
                                            ServerRole = serverRole.ServerRole,
                                            ServerRoleName = serverRole.ServerRoleName,
                                            IsChecked=false
                                        });
                }
            }
            return serverRoles;
        }

        /// <summary>
        ///     检查，安装环境
        /// </summary>
        public void Check()
        {
            // Results are reset first so a rerun shows only current problems; HasError turns true
            // again only when some installer returns a message.
            InstallModel.CheckResult.Clear();
            InstallModel.HasError = false;

            foreach (var item in InstallModel.InstallItems)
            {
                if (!item.Installing)
                {
                    continue;
                }
                string[] messages = InstallModel.GetInstaller(item).Check( new EsCloudInstallContext(){
                                                                                   SourcePath = Environment.CurrentDirectory,
                                                                                   InstallToTargetPathDirectly = true,
                                                                                   TargetPath = InstallModel.TargetPath,
                                                                                   EsClientCofing = GenerateEsClintConfig(),
                                                                                   EsLicense = GenerateEsLicense()});

                // A null result means no problems for that item; an empty array has the same
                // effect.
                if (messages == null) continue;
                foreach (var message in messages)
                {
                    InstallModel.CheckResult.Add(new InstallCheckItem
                                     {
                                         Description = message
                                     });
                    // A single message from any item is enough to mark the whole check as failed.
                    InstallModel.HasError = true;
                }
            }
        }

        /// <summary>
        ///     产生许可序列
        /// </summary>
        /// <returns></returns>
        private string GenerateEsLicense()
        {
            // Starting from an empty string means any failure, such as a null InstallSettingCenter
            // or an exception from serialization, returns an empty string instead of throwing.
            string esLicense = "";
            try
            {
                var license = new EsLicense
                {
                    ServiceCode = InstallModel.InstallSettingCenter.ServiceCode,
                    EsAccount = InstallModel.InstallSettingCenter.EsAccount,
                    CustomerID = InstallModel.InstallSettingCenter.CustomerID,
                    RegisterCode = InstallModel.InstallSettingCenter.RegisterCode
                };
                esLicense = SerializationUtils.XmlSerialize(license);
            }
            catch { }
            return esLicense;
        }

        /// <summary>
        ///     产生EsClient配置文件内容
        /// </summary>
        /// <returns></returns>
        private string GenerateEsClintConfig()
        {   
             string config ="";
            try
            {
                // DeviceId is a new Guid on every call, written as 32 hex digits without hyphens,
                // so each generated config carries a different id.
                var esclientConfig = new EsClientConfig
                {
                    IsSettingCenter = InstallModel.InstallSettingCenter.IsSettingCenter,
                    ProxyAddress = InstallModel.InstallSettingCenter.ProxyAddress,
                    CustomerAgreementState=new CustomerAgreementState()
                                               {
                                                  Actived=false,
                                                  Registered=false,
                                                  AgreeToUxImproving=InstallModel.InstallSettingCenter.AgreeToUxImproving,
                                                  AgreeToE10Examination = InstallModel.InstallSettingCenter.AgreeToE10Examination
                                               },
                    DeviceId = Guid.NewGuid().ToString("N"),
                    CurrentProducts =GetCurrentProducts(),
                };
                // As with the license, any exception, for example a null InstallProducts or a
                // ticked product with null ServerRoles, leaves config empty.
                config = SerializationUtils.XmlSerialize(esclientConfig);
            }
            catch { }
            return config;
        }

        /// <summary>
        ///     获取正在使用的产品集合
        /// </summary>
        /// <returns></returns>
        private System.Collections.ObjectModel.Collection<CurrentProduct> GetCurrentProducts()
        {
            var currentProducts = new System.Collections.ObjectModel.Collection<CurrentProduct>();
            foreach (var product in InstallModel.InstallProducts)
            {
                // Only ticked products are included; CustomerCode comes from the settings center's
                // ServiceCode, not from the product's own ServiceCode field.
                if (product.IsChecked)
                    currentProducts.Add(new CurrentProduct { CustomerCode = InstallModel.InstallSettingCenter.ServiceCode, ErpInstallPath = product.InstallPath, ProductCode = product.ProductCode, ServerRoles = GetServerRoles(product.ServerRoles) });
            }
            return currentProducts;
        }

        /// <summary>
        ///     获取系统角色组成字符串
        /// </summary>
        /// <param name="serverRoles"></param>
        /// <returns></returns>
        private System.Collections.ObjectModel.Collection<string> GetServerRoles(List<InstallServerRole> serverRoles)
        {
            var strServerRoles = new System.Collections.ObjectModel.Collection<string>();
            foreach (var serverRole in serverRoles)
            {
                // Only the codes of ticked roles are kept, not their names; a product with no
                // ticked roles gets an empty collection.
                if (serverRole.IsChecked)
                    strServerRoles.Add(serverRole.ServerRole);
            }
            return strServerRoles;
        }
    }
}
