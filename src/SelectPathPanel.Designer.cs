namespace Zentelix.EsCloud.Install
{
	partial class SelectPathPanel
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectPathPanel));
			this.btnSelectPath = new System.Windows.Forms.Button();
			this.txtTargetPath = new System.Windows.Forms.TextBox();
			this.labSelectPath = new System.Windows.Forms.Label();
			this.labInfo = new System.Windows.Forms.Label();
			this.labInfo01 = new System.Windows.Forms.Label();
			this.labInfo02 = new System.Windows.Forms.Label();
			this.labInfo03_P0 = new System.Windows.Forms.Label();
			this.labInfo03_P1 = new System.Windows.Forms.LinkLabel();
			this.labInfo03_P2 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnSelectPath
			// 
			resources.ApplyResources(this.btnSelectPath, "btnSelectPath");
			this.btnSelectPath.Name = "btnSelectPath";
			this.btnSelectPath.UseVisualStyleBackColor = true;
			this.btnSelectPath.Click += new System.EventHandler(this.btnSelectPath_Click);
			// 
			// txtTargetPath
			// 
			resources.ApplyResources(this.txtTargetPath, "txtTargetPath");
			this.txtTargetPath.Name = "txtTargetPath";
			this.txtTargetPath.ReadOnly = true;
			// 
			// labSelectPath
			// 
			resources.ApplyResources(this.labSelectPath, "labSelectPath");
			this.labSelectPath.Name = "labSelectPath";
			// 
			// labInfo
			// 
			resources.ApplyResources(this.labInfo, "labInfo");
			this.labInfo.Name = "labInfo";
			// 
			// labInfo01
			// 
			resources.ApplyResources(this.labInfo01, "labInfo01");
			this.labInfo01.Name = "labInfo01";
			// 
			// labInfo02
			// 
			resources.ApplyResources(this.labInfo02, "labInfo02");
			this.labInfo02.Name = "labInfo02";
			// 
			// labInfo03_P0
			// 
			resources.ApplyResources(this.labInfo03_P0, "labInfo03_P0");
			this.labInfo03_P0.Name = "labInfo03_P0";
			// 
			// labInfo03_P1
			// 
			resources.ApplyResources(this.labInfo03_P1, "labInfo03_P1");
			this.labInfo03_P1.Name = "labInfo03_P1";
			this.labInfo03_P1.TabStop = true;
			this.labInfo03_P1.Click += new System.EventHandler(this.labInfo03_P1_Click);
			// 
			// labInfo03_P2
			// 
			resources.ApplyResources(this.labInfo03_P2, "labInfo03_P2");
			this.labInfo03_P2.Name = "labInfo03_P2";
			// 
			// SelectPathPanel
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.labInfo03_P2);
			this.Controls.Add(this.labInfo03_P1);
			this.Controls.Add(this.labInfo03_P0);
			this.Controls.Add(this.labInfo02);
			this.Controls.Add(this.labInfo01);
			this.Controls.Add(this.labInfo);
			this.Controls.Add(this.labSelectPath);
			this.Controls.Add(this.txtTargetPath);
			this.Controls.Add(this.btnSelectPath);
			this.Name = "SelectPathPanel";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Button btnSelectPath;
		private System.Windows.Forms.TextBox txtTargetPath;
		private System.Windows.Forms.Label labSelectPath;
		private System.Windows.Forms.Label labInfo;
		private System.Windows.Forms.Label labInfo01;
		private System.Windows.Forms.Label labInfo02;
		private System.Windows.Forms.Label labInfo03_P0;
		private System.Windows.Forms.LinkLabel labInfo03_P1;
		private System.Windows.Forms.Label labInfo03_P2;
	}
}
