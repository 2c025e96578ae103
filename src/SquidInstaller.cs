/*
 * Installs the Squid package folder with the base check and copy, adding nothing.
 */
namespace Zentelix.EsCloud.Install
{
    /// <summary>
    ///     安装云服务代理
    /// </summary>
    public class SquidInstaller : EsCloudInstallerBase
    {
        public SquidInstaller() : base("Squid")
        {
        }
    }
}
