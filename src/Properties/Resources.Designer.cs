namespace Zentelix.EsCloud.Install.Properties
{
    /// <summary>
    ///     强类型资源类，用于查找本地化的字符串和图片。
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        ///     返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("Zentelix.EsCloud.Install.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string Chs
        {
            get { return ResourceManager.GetString("Chs"); }
        }

        internal static string Cht
        {
            get { return ResourceManager.GetString("Cht"); }
        }

        internal static string ConectFailed
        {
            get { return ResourceManager.GetString("ConectFailed"); }
        }

        internal static string ConectSuccess
        {
            get { return ResourceManager.GetString("ConectSuccess"); }
        }

        internal static string CopyingFile
        {
            get { return ResourceManager.GetString("CopyingFile"); }
        }

        internal static string E10
        {
            get { return ResourceManager.GetString("E10"); }
        }

        internal static string EnUs
        {
            get { return ResourceManager.GetString("EnUs"); }
        }

        internal static string ErrorMessage
        {
            get { return ResourceManager.GetString("ErrorMessage"); }
        }

        internal static string ErrorText
        {
            get { return ResourceManager.GetString("ErrorText"); }
        }

        internal static string EsClient
        {
            get { return ResourceManager.GetString("EsClient"); }
        }

        internal static string EsClientDescription
        {
            get { return ResourceManager.GetString("EsClientDescription"); }
        }

        internal static string EsCloudProxy
        {
            get { return ResourceManager.GetString("EsCloudProxy"); }
        }

        internal static string EsCloudProxyDescription
        {
            get { return ResourceManager.GetString("EsCloudProxyDescription"); }
        }

        internal static string FinishedTxt
        {
            get { return ResourceManager.GetString("FinishedTxt"); }
        }

        internal static string Info
        {
            get { return ResourceManager.GetString("Info"); }
        }

        internal static string InstallCancle
        {
            get { return ResourceManager.GetString("InstallCancle"); }
        }

        internal static string InstallError
        {
            get { return ResourceManager.GetString("InstallError"); }
        }

        internal static string InstallFailed
        {
            get { return ResourceManager.GetString("InstallFailed"); }
        }

        internal static string Installing
        {
            get { return ResourceManager.GetString("Installing"); }
        }

        internal static string InstallSuccess
        {
            get { return ResourceManager.GetString("InstallSuccess"); }
        }

        internal static string LocalIpPort
        {
            get { return ResourceManager.GetString("LocalIpPort"); }
        }

        internal static string NoInstallPath
        {
            get { return ResourceManager.GetString("NoInstallPath"); }
        }

        internal static string None
        {
            get { return ResourceManager.GetString("None"); }
        }

        internal static string NoPackageFolder
        {
            get { return ResourceManager.GetString("NoPackageFolder"); }
        }

        internal static string SettingCenterConectError
        {
            get { return ResourceManager.GetString("SettingCenterConectError"); }
        }

        internal static global::System.Drawing.Bitmap fail_16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("fail_16"); }
        }

        internal static global::System.Drawing.Bitmap success_16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("success_16"); }
        }
    }
}
