namespace Zentelix.EsCloud.Install
{
	partial class MainForm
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

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.splitContainer = new System.Windows.Forms.SplitContainer();
			this.btnShowLog = new System.Windows.Forms.Button();
			this.btnCancle = new System.Windows.Forms.Button();
			this.btnPreStep = new System.Windows.Forms.Button();
			this.btnNextStep = new System.Windows.Forms.Button();
			this.btnFinish = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
			this.splitContainer.Panel2.SuspendLayout();
			this.splitContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer
			// 
			this.splitContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.splitContainer, "splitContainer");
			this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer.Name = "splitContainer";
			// 
			// splitContainer.Panel2
			// 
			this.splitContainer.Panel2.Controls.Add(this.btnShowLog);
			this.splitContainer.Panel2.Controls.Add(this.btnCancle);
			this.splitContainer.Panel2.Controls.Add(this.btnPreStep);
			this.splitContainer.Panel2.Controls.Add(this.btnNextStep);
			this.splitContainer.Panel2.Controls.Add(this.btnFinish);
			// 
			// btnShowLog
			// 
			resources.ApplyResources(this.btnShowLog, "btnShowLog");
			this.btnShowLog.Name = "btnShowLog";
			this.btnShowLog.UseVisualStyleBackColor = true;
			this.btnShowLog.Click += new System.EventHandler(this.btnShowLog_Click);
			// 
			// btnCancle
			// 
			resources.ApplyResources(this.btnCancle, "btnCancle");
			this.btnCancle.Name = "btnCancle";
			this.btnCancle.UseVisualStyleBackColor = true;
			this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
			// 
			// btnPreStep
			// 
			resources.ApplyResources(this.btnPreStep, "btnPreStep");
			this.btnPreStep.Name = "btnPreStep";
			this.btnPreStep.UseVisualStyleBackColor = true;
			this.btnPreStep.Click += new System.EventHandler(this.btnPreStep_Click);
			// 
			// btnNextStep
			// 
			resources.ApplyResources(this.btnNextStep, "btnNextStep");
			this.btnNextStep.Name = "btnNextStep";
			this.btnNextStep.UseVisualStyleBackColor = true;
			this.btnNextStep.Click += new System.EventHandler(this.btnNextStep_Click);
			// 
			// btnFinish
			// 
			resources.ApplyResources(this.btnFinish, "btnFinish");
			this.btnFinish.Name = "btnFinish";
			this.btnFinish.UseVisualStyleBackColor = true;
			this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
			// 
			// MainForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.splitContainer);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MainForm";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.splitContainer.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
			this.splitContainer.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.SplitContainer splitContainer;
		private System.Windows.Forms.Button btnFinish;
		private System.Windows.Forms.Button btnNextStep;
		private System.Windows.Forms.Button btnCancle;
		private System.Windows.Forms.Button btnPreStep;
		private System.Windows.Forms.Button btnShowLog;
	}
}
