using System.Windows.Forms;

namespace Zentelix.EsCloud.Install
{
	/// <summary>
	/// The Warning page: lists what the environment check found.
	/// </summary>
	public partial class WarningPanel : UserControl, IInstallPanel
	{
		public WarningPanel(InstallController installController)
		{
			InitializeComponent();
			InstallController = installController;
			// CheckResult is a BindingList, so the grid follows every new check.
			checkItemBindingSource.DataSource = InstallController.InstallModel.CheckResult;
		}

		public InstallController InstallController { get; set; }

		public void SetVisible()
		{
			Visible = InstallController.InstallModel.CurrentStep == InstallStep.Warning;
			// The check runs again each time the step is entered, so a fix made on an earlier page
			// is seen.
			if (InstallController.InstallModel.CurrentStep == InstallStep.Warning)
			{
				InstallController.Check();
			}
		}
	}
}
