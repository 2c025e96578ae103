namespace Zentelix.EsClient.Appilication
{
    /// <summary>
    ///     EsClient 许可文件内容
    /// </summary>
    public class EsLicense
    {
        /// <summary>
        ///     客户编码
        /// </summary>
        public string ServiceCode { get; set; }
        /// <summary>
        ///     店小二网站登录账号
        /// </summary>
        public string EsAccount { get; set; }
        /// <summary>
        ///     店小二网站客户编码
        /// </summary>
        public string CustomerID { get; set; }
        /// <summary>
        ///     客户企业登记序号
        /// </summary>
        public string RegisterCode { get; set; }
    }

    /// <summary>
    ///     设置中心返回状态
    /// </summary>
    public enum EsResultStatus
    {
        Success,
        Failure
    }
}
