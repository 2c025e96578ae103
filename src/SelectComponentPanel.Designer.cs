namespace Zentelix.EsCloud.Install
{
    partial class SelectComponentPanel
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectComponentPanel));
            this.labSelectComponent = new System.Windows.Forms.Label();
            this.chkListInstallItems = new System.Windows.Forms.CheckedListBox();
            this.txtDescription = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // labSelectComponent
            // 
            resources.ApplyResources(this.labSelectComponent, "labSelectComponent");
            this.labSelectComponent.Name = "labSelectComponent";
            // 
            // chkListInstallItems
            // 
            this.chkListInstallItems.FormattingEnabled = true;
            this.chkListInstallItems.Items.AddRange(new object[] {
            resources.GetString("chkListInstallItems.Items")});
            resources.ApplyResources(this.chkListInstallItems, "chkListInstallItems");
            this.chkListInstallItems.Name = "chkListInstallItems";
            this.chkListInstallItems.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chkListInstallItems_ItemCheck);
            this.chkListInstallItems.SelectedValueChanged += new System.EventHandler(this.chkListInstallItems_SelectedValueChanged);
            // 
            // txtDescription
            // 
            this.txtDescription.DetectUrls = false;
            resources.ApplyResources(this.txtDescription, "txtDescription");
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = true;
            // 
            // SelectComponentPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.chkListInstallItems);
            this.Controls.Add(this.labSelectComponent);
            this.Name = "SelectComponentPanel";
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        private System.Windows.Forms.Label labSelectComponent;
        private System.Windows.Forms.CheckedListBox chkListInstallItems;
        private System.Windows.Forms.RichTextBox txtDescription;
    }
}
