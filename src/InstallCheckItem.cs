namespace Zentelix.EsCloud.Install
{
    /// <summary>
    ///     检查结果项
    /// </summary>
    public class InstallCheckItem
    {
        /// <summary>
        ///     检查描述
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        ///     检查到的问题的解决方法
        /// </summary>
        public string Solution { get; set; }
    }
}
