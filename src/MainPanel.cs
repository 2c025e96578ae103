using System.Windows.Forms;

namespace Zentelix.EsCloud.Install
{
	/// <summary>
	/// The Introduce page: says what the wizard installs.
	/// </summary>
	public partial class MainPanel : UserControl, IInstallPanel
	{
		public MainPanel(InstallController installController)
		{
			InitializeComponent();
			InstallController = installController;
		}

		public InstallController InstallController { get; set; }

		public void SetVisible()
		{
			Visible = InstallController.InstallModel.CurrentStep == InstallStep.Introduce;
		}
	}
}
