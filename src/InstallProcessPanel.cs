/*
 * Shows installation progress. The grid lists the model's items marked for install, the bar and
 * label follow the model's progress reports, and loading the panel starts the install. The page
 * shows itself only on the Install step, and the handlers added in the constructor are removed in
 * Dispose(bool).
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Zentelix.EsCloud.Install
{
	public partial class InstallProcessPanel : UserControl, IInstallPanel, IDisposable
	{
		/// <summary>
		/// Lets the unsubscribe in Dispose(bool) run only once, however often disposal is called.
		/// </summary>
		private bool _disposed;

		public InstallProcessPanel(InstallController installController)
		{
			InitializeComponent();
			InstallController = installController;
			InstallController.InstallModel.PropertyChanged += InstallModel_PropertyChanged;
			InstallController.InstallModel.ReportInstallProgress += InstallModel_ReportInstallProgress;
			// FindAll builds a new list, so the grid holds a snapshot that is replaced only when
			// the model reports InstallItems changed.
			installItemBindingSource.DataSource = InstallController.InstallModel.InstallItems.FindAll(item => item.Installing);
		}

		private void InstallModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if(e.PropertyName=="InstallItems")
			{
				installItemBindingSource.DataSource = InstallController.InstallModel.InstallItems.FindAll(item => item.Installing);
			}
		}
		

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			InstallController.Install();
		}

		private void InstallModel_ReportInstallProgress(object sender, EsCloudInstallEventArgs e)
		{
			// The ProgressBar setter throws if Percent falls outside the bar's Minimum to Maximum
			// range.
			progressPercent.Value =e.Percent;
			labMessage.Text = e.Message;
		}

		public InstallController InstallController { get; set; }

		public void SetVisible()
		{
			Visible = InstallController.InstallModel.CurrentStep == InstallStep.Install;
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
