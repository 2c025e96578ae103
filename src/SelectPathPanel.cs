/*
 * Lets the user choose the install folder. A browse button picks one through a dialog, a link asks
 * the controller to detect it, and the read-only text box shows whatever TargetPath the model
 * reports. When the model says the path was detected, browsing is turned off.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Zentelix.EsCloud.Install
{
	public partial class SelectPathPanel : UserControl, IInstallPanel, IDisposable
	{
		private bool _disposed;

		public SelectPathPanel(InstallController installController)
		{
			InitializeComponent();

			InstallController = installController;
			InstallController.InstallModel.PropertyChanged += InstallModel_PropertyChanged;
			InstallController.InstallModel.ReportInstallProgress += InstallModel_ReportInstallProgress;
		}

		private void InstallModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "TargetPathDetected")
			{
				// Browsing comes back only if the model later reports TargetPathDetected as false.
				btnSelectPath.Enabled = !InstallController.InstallModel.TargetPathDetected;
			}
			if (e.PropertyName == "TargetPath")
			{
				// The box is read-only, so this is its only source of text.
				txtTargetPath.Text = InstallController.InstallModel.TargetPath;
			}
		}

		private void InstallModel_ReportInstallProgress(object sender, EsCloudInstallEventArgs e)
		{
		}

		private void labInfo03_P1_Click(object sender, EventArgs e)
		{
			InstallController.DetectPath();
		}

		private void btnSelectPath_Click(object sender, EventArgs e)
		{
			using (var dialog = new FolderBrowserDialog())
			{
				// A cancelled dialog leaves the target path unchanged.
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					InstallController.SetTargetPath(dialog.SelectedPath);
				}
			}
		}

		public InstallController InstallController { get; set; }

		public void SetVisible()
		{
			Visible = InstallController.InstallModel.CurrentStep == InstallStep.SelectInstallPath;
		}

		protected override void OnLoad(EventArgs e)
		{
			// Detection runs before base.OnLoad, so it happens before any Load event handlers run.
			InstallController.DetectSCPPath();
			base.OnLoad(e);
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
