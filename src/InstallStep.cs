namespace Zentelix.EsCloud.Install
{
    /// <summary>
    ///     安装步骤。Introduce 不取默认值 0，这样启动时设为 Introduce 也是一次变化，首页才会显示。
    /// </summary>
    public enum InstallStep
    {
        Introduce = 1,
        SelectInstallPath,
        SelectComponent,
        SelectProduct,
        SelectSettingCenter,
        Warning,
        Install,
        ShowResult
    }
}
