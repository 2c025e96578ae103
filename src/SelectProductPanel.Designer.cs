namespace Zentelix.EsCloud.Install
{
	partial class SelectProductPanel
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectProductPanel));
			this.labProducts = new System.Windows.Forms.Label();
			this.chkListProducts = new System.Windows.Forms.CheckedListBox();
			this.labInstallPath = new System.Windows.Forms.Label();
			this.txtInstallPath = new System.Windows.Forms.TextBox();
			this.labServerRoles = new System.Windows.Forms.Label();
			this.chkListServerRoles = new System.Windows.Forms.CheckedListBox();
			this.SuspendLayout();
			// 
			// labProducts
			// 
			resources.ApplyResources(this.labProducts, "labProducts");
			this.labProducts.Name = "labProducts";
			// 
			// chkListProducts
			// 
			this.chkListProducts.FormattingEnabled = true;
			resources.ApplyResources(this.chkListProducts, "chkListProducts");
			this.chkListProducts.Name = "chkListProducts";
			this.chkListProducts.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chkListProducts_ItemCheck);
			this.chkListProducts.SelectedIndexChanged += new System.EventHandler(this.chkListProducts_SelectedIndexChanged);
			// 
			// labInstallPath
			// 
			resources.ApplyResources(this.labInstallPath, "labInstallPath");
			this.labInstallPath.Name = "labInstallPath";
			// 
			// txtInstallPath
			// 
			resources.ApplyResources(this.txtInstallPath, "txtInstallPath");
			this.txtInstallPath.Name = "txtInstallPath";
			this.txtInstallPath.TextChanged += new System.EventHandler(this.txtInstallPath_TextChanged);
			// 
			// labServerRoles
			// 
			resources.ApplyResources(this.labServerRoles, "labServerRoles");
			this.labServerRoles.Name = "labServerRoles";
			// 
			// chkListServerRoles
			// 
			this.chkListServerRoles.FormattingEnabled = true;
			resources.ApplyResources(this.chkListServerRoles, "chkListServerRoles");
			this.chkListServerRoles.Name = "chkListServerRoles";
			this.chkListServerRoles.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chkListServerRoles_ItemCheck);
			// 
			// SelectProductPanel
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.chkListServerRoles);
			this.Controls.Add(this.labServerRoles);
			this.Controls.Add(this.txtInstallPath);
			this.Controls.Add(this.labInstallPath);
			this.Controls.Add(this.chkListProducts);
			this.Controls.Add(this.labProducts);
			this.Name = "SelectProductPanel";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label labProducts;
		private System.Windows.Forms.CheckedListBox chkListProducts;
		private System.Windows.Forms.Label labInstallPath;
		private System.Windows.Forms.TextBox txtInstallPath;
		private System.Windows.Forms.Label labServerRoles;
		private System.Windows.Forms.CheckedListBox chkListServerRoles;
	}
}
