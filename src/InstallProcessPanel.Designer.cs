namespace Zentelix.EsCloud.Install
{
	partial class InstallProcessPanel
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InstallProcessPanel));
			this.progressPercent = new System.Windows.Forms.ProgressBar();
			this.labMessage = new System.Windows.Forms.Label();
			this.gridInstallItem = new System.Windows.Forms.DataGridView();
			this.displayNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.installedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.installItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
			((System.ComponentModel.ISupportInitialize)(this.gridInstallItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.installItemBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// progressPercent
			// 
			resources.ApplyResources(this.progressPercent, "progressPercent");
			this.progressPercent.Name = "progressPercent";
			// 
			// labMessage
			// 
			resources.ApplyResources(this.labMessage, "labMessage");
			this.labMessage.Name = "labMessage";
			// 
			// gridInstallItem
			// 
			this.gridInstallItem.AllowUserToAddRows = false;
			this.gridInstallItem.AllowUserToDeleteRows = false;
			this.gridInstallItem.AllowUserToResizeColumns = false;
			this.gridInstallItem.AllowUserToResizeRows = false;
			this.gridInstallItem.AutoGenerateColumns = false;
			this.gridInstallItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridInstallItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.displayNameDataGridViewTextBoxColumn,
			this.installedDataGridViewCheckBoxColumn});
			this.gridInstallItem.DataSource = this.installItemBindingSource;
			resources.ApplyResources(this.gridInstallItem, "gridInstallItem");
			this.gridInstallItem.Name = "gridInstallItem";
			this.gridInstallItem.ReadOnly = true;
			this.gridInstallItem.RowTemplate.Height = 23;
			// 
			// displayNameDataGridViewTextBoxColumn
			// 
			this.displayNameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.displayNameDataGridViewTextBoxColumn.DataPropertyName = "DisplayName";
			resources.ApplyResources(this.displayNameDataGridViewTextBoxColumn, "displayNameDataGridViewTextBoxColumn");
			this.displayNameDataGridViewTextBoxColumn.Name = "displayNameDataGridViewTextBoxColumn";
			this.displayNameDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// installedDataGridViewCheckBoxColumn
			// 
			this.installedDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.installedDataGridViewCheckBoxColumn.DataPropertyName = "Installed";
			resources.ApplyResources(this.installedDataGridViewCheckBoxColumn, "installedDataGridViewCheckBoxColumn");
			this.installedDataGridViewCheckBoxColumn.Name = "installedDataGridViewCheckBoxColumn";
			this.installedDataGridViewCheckBoxColumn.ReadOnly = true;
			this.installedDataGridViewCheckBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// installItemBindingSource
			// 
			this.installItemBindingSource.DataSource = typeof(InstallItem);
			// 
			// InstallProcessPanel
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gridInstallItem);
			this.Controls.Add(this.labMessage);
			this.Controls.Add(this.progressPercent);
			this.Name = "InstallProcessPanel";
			((System.ComponentModel.ISupportInitialize)(this.gridInstallItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.installItemBindingSource)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.ProgressBar progressPercent;
		private System.Windows.Forms.Label labMessage;
		private System.Windows.Forms.DataGridView gridInstallItem;
		private System.Windows.Forms.BindingSource installItemBindingSource;
		private System.Windows.Forms.DataGridViewTextBoxColumn displayNameDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewCheckBoxColumn installedDataGridViewCheckBoxColumn;
	}
}
