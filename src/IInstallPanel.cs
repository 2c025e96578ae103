namespace Zentelix.EsCloud.Install
{
    /// <summary>
    ///     向导页面
    /// </summary>
    public interface IInstallPanel
    {
        InstallController InstallController { get; set; }

        /// <summary>
        ///     按当前步骤决定是否显示本页面
        /// </summary>
        void SetVisible();
    }
}
