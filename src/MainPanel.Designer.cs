namespace Zentelix.EsCloud.Install
{
	partial class MainPanel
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainPanel));
			this.labTitle = new System.Windows.Forms.Label();
			this.labIntroduce = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// labTitle
			// 
			resources.ApplyResources(this.labTitle, "labTitle");
			this.labTitle.Name = "labTitle";
			// 
			// labIntroduce
			// 
			resources.ApplyResources(this.labIntroduce, "labIntroduce");
			this.labIntroduce.Name = "labIntroduce";
			// 
			// MainPanel
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.labIntroduce);
			this.Controls.Add(this.labTitle);
			this.Name = "MainPanel";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label labTitle;
		private System.Windows.Forms.Label labIntroduce;
	}
}
