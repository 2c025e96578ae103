namespace Zentelix.EsCloud.Install
{
	partial class InstallResultPanel
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The form disposes its pages here, so each lets go of the model here too.
			if (disposing && !_disposed)
			{
				InstallController.InstallModel.PropertyChanged -= InstallModel_PropertyChanged;
				InstallController.InstallModel.ReportInstallProgress -= InstallModel_ReportInstallProgress;
				_disposed = true;
			}
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InstallResultPanel));
			this.labTitle = new System.Windows.Forms.Label();
			this.labResult = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// labTitle
			// 
			resources.ApplyResources(this.labTitle, "labTitle");
			this.labTitle.Name = "labTitle";
			// 
			// labResult
			// 
			resources.ApplyResources(this.labResult, "labResult");
			this.labResult.Name = "labResult";
			// 
			// InstallResultPanel
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.labResult);
			this.Controls.Add(this.labTitle);
			this.Name = "InstallResultPanel";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label labTitle;
		private System.Windows.Forms.Label labResult;
	}
}
