/*
 * Copies the EsClient package folder through the base installer, then writes the context's
 * configuration and licence texts into that folder.
 */
using System.IO;

namespace Zentelix.EsCloud.Install
{
    /// <summary>
    ///     安装云服务客户端，并写入向导生成的配置文件和许可文件
    /// </summary>
    public class EsClientInstaller : EsCloudInstallerBase
    {
        public EsClientInstaller() : base("EsClient")
        {
        }

        public override void Install(EsCloudInstallContext context)
        {
            base.Install(context);
            // Coming after base.Install, these writes replace any same-named file the package
            // copied.
            File.WriteAllText(Path.Combine(GetTargetFolder(context), "EsClientConfig.xml"), context.EsClientCofing);
            File.WriteAllText(Path.Combine(GetTargetFolder(context), "EsLicense.xml"), context.EsLicense);
        }
    }
}
