using System.Collections.ObjectModel;

namespace Zentelix.EsClient.Appilication
{
    /// <summary>
    ///     EsClient 配置文件内容
    /// </summary>
    public class EsClientConfig
    {
        /// <summary>
        ///     本机是否为设置中心
        /// </summary>
        public bool IsSettingCenter { get; set; }
        /// <summary>
        ///     代理地址
        /// </summary>
        public string ProxyAddress { get; set; }
        /// <summary>
        ///     客户协议状态
        /// </summary>
        public CustomerAgreementState CustomerAgreementState { get; set; }
        /// <summary>
        ///     设备编号
        /// </summary>
        public string DeviceId { get; set; }
        /// <summary>
        ///     正在使用的产品
        /// </summary>
        public Collection<CurrentProduct> CurrentProducts { get; set; }
    }

    /// <summary>
    ///     客户协议状态
    /// </summary>
    public class CustomerAgreementState
    {
        /// <summary>
        ///     是否已激活
        /// </summary>
        public bool Actived { get; set; }
        /// <summary>
        ///     是否已注册
        /// </summary>
        public bool Registered { get; set; }
        /// <summary>
        ///     是否同意用户反馈计划
        /// </summary>
        public bool AgreeToUxImproving { get; set; }
        /// <summary>
        ///     是否同意参与EAS配置优化
        /// </summary>
        public bool AgreeToE10Examination { get; set; }
    }

    /// <summary>
    ///     正在使用的产品
    /// </summary>
    public class CurrentProduct
    {
        /// <summary>
        ///     客户编码
        /// </summary>
        public string CustomerCode { get; set; }
        /// <summary>
        ///     ERP产品安装路径
        /// </summary>
        public string ErpInstallPath { get; set; }
        /// <summary>
        ///     产品编码
        /// </summary>
        public string ProductCode { get; set; }
        /// <summary>
        ///     选中的服务器角色编码
        /// </summary>
        public Collection<string> ServerRoles { get; set; }
    }
}
