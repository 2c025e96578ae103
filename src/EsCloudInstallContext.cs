using System;

namespace Zentelix.EsCloud.Install
{
    /// <summary>
    ///     安装上下文
    /// </summary>
    public class EsCloudInstallContext
    {
        /// <summary>
        ///     安装包所在目录
        /// </summary>
        public string SourcePath { get; set; }
        /// <summary>
        ///     直接安装到目标目录
        /// </summary>
        public bool InstallToTargetPathDirectly { get; set; }
        /// <summary>
        ///     安装路径
        /// </summary>
        public string TargetPath { get; set; }
        /// <summary>
        ///     EsClient 配置文件内容
        /// </summary>
        public string EsClientCofing { get; set; }
        /// <summary>
        ///     EsClient 许可文件内容
        /// </summary>
        public string EsLicense { get; set; }
    }

    /// <summary>
    ///     安装进度
    /// </summary>
    public class EsCloudInstallEventArgs : EventArgs
    {
        /// <summary>
        ///     进度百分比，0 到 100
        /// </summary>
        public int Percent { get; set; }
        /// <summary>
        ///     进度信息
        /// </summary>
        public string Message { get; set; }
    }
}
