/*
 * Shows a summary of the install, built once when the panel loads. It writes one line for each
 * item marked for install, saying whether it failed, succeeded or was cancelled, or a single None
 * text if no item was marked. The model handlers do nothing, but they are subscribed so that
 * Dispose(bool) can remove them as the other pages do.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using Zentelix.EsCloud.Install.Properties;

namespace Zentelix.EsCloud.Install
{
	public partial class InstallResultPanel : UserControl, IInstallPanel, IDisposable
	{
		private bool _disposed;

		public InstallResultPanel(InstallController installController)
		{
			InitializeComponent();
			InstallController = installController;
			InstallController.InstallModel.PropertyChanged += InstallModel_PropertyChanged;
			InstallController.InstallModel.ReportInstallProgress += InstallModel_ReportInstallProgress;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			var str = new StringBuilder();
			foreach (var installItem in InstallController.InstallModel.InstallItems)
			{
				if (installItem.Installing)
				{
					// A failure takes priority over Installed, and an item that neither failed nor
					// installed counts as cancelled; for example, Installed true and InstallFailed
					// false picks InstallSuccess, with DisplayName filling the format's first
					// placeholder.
					str.AppendLine(string.Format(installItem.InstallFailed ? Resources.InstallFailed : installItem.Installed ? Resources.InstallSuccess : Resources.InstallCancle, installItem.DisplayName));
					str.AppendLine();
				}
			}
			// An empty builder means no item had Installing set.
			if (!string.IsNullOrEmpty(str.ToString()))
			{
				labResult.Text = str.ToString();
			}
			else
			{
				labResult.Text = Resources.None;
			}
		}

		private void InstallModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		private void InstallModel_ReportInstallProgress(object sender, EsCloudInstallEventArgs e)
		{
		}

		public InstallController InstallController { get; set; }

		public void SetVisible()
		{
			Visible = InstallController.InstallModel.CurrentStep == InstallStep.ShowResult;
		}

		#region Implementation of IDisposable

		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		void IDisposable.Dispose()
		{
			// Component.Dispose runs the base disposal, and Dispose(bool) lets go of the model.
			Dispose();
		}

		#endregion
	}
}
