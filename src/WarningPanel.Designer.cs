namespace Zentelix.EsCloud.Install
{
	partial class WarningPanel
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WarningPanel));
			this.labTitle = new System.Windows.Forms.Label();
			this.gridCheckResult = new System.Windows.Forms.DataGridView();
			this.descriptionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.solutionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.checkItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
			((System.ComponentModel.ISupportInitialize)(this.gridCheckResult)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkItemBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// labTitle
			// 
			resources.ApplyResources(this.labTitle, "labTitle");
			this.labTitle.Name = "labTitle";
			// 
			// gridCheckResult
			// 
			this.gridCheckResult.AllowUserToAddRows = false;
			this.gridCheckResult.AllowUserToDeleteRows = false;
			this.gridCheckResult.AutoGenerateColumns = false;
			this.gridCheckResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridCheckResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.descriptionDataGridViewTextBoxColumn,
			this.solutionDataGridViewTextBoxColumn});
			this.gridCheckResult.DataSource = this.checkItemBindingSource;
			resources.ApplyResources(this.gridCheckResult, "gridCheckResult");
			this.gridCheckResult.Name = "gridCheckResult";
			this.gridCheckResult.ReadOnly = true;
			this.gridCheckResult.RowHeadersVisible = false;
			// 
			// descriptionDataGridViewTextBoxColumn
			// 
			this.descriptionDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.descriptionDataGridViewTextBoxColumn.DataPropertyName = "Description";
			resources.ApplyResources(this.descriptionDataGridViewTextBoxColumn, "descriptionDataGridViewTextBoxColumn");
			this.descriptionDataGridViewTextBoxColumn.Name = "descriptionDataGridViewTextBoxColumn";
			this.descriptionDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// solutionDataGridViewTextBoxColumn
			// 
			this.solutionDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.solutionDataGridViewTextBoxColumn.DataPropertyName = "Solution";
			resources.ApplyResources(this.solutionDataGridViewTextBoxColumn, "solutionDataGridViewTextBoxColumn");
			this.solutionDataGridViewTextBoxColumn.Name = "solutionDataGridViewTextBoxColumn";
			this.solutionDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// checkItemBindingSource
			// 
			this.checkItemBindingSource.DataSource = typeof(InstallCheckItem);
			// 
			// WarningPanel
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gridCheckResult);
			this.Controls.Add(this.labTitle);
			this.Name = "WarningPanel";
			((System.ComponentModel.ISupportInitialize)(this.gridCheckResult)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkItemBindingSource)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label labTitle;
		private System.Windows.Forms.DataGridView gridCheckResult;
		private System.Windows.Forms.DataGridViewTextBoxColumn descriptionDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn solutionDataGridViewTextBoxColumn;
		private System.Windows.Forms.BindingSource checkItemBindingSource;
	}
}
