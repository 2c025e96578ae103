namespace Zentelix.EsCloud.Install
{
    partial class SelectLanguageForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectLanguageForm));
            this.btnOK = new System.Windows.Forms.Button();
            this.cbSelectLanguage = new System.Windows.Forms.ComboBox();
            this.labSelectLanguage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // cbSelectLanguage
            // 
            this.cbSelectLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSelectLanguage.FormattingEnabled = true;
            this.cbSelectLanguage.Items.AddRange(new object[] {
            resources.GetString("cbSelectLanguage.Items"),
            resources.GetString("cbSelectLanguage.Items1"),
            resources.GetString("cbSelectLanguage.Items2")});
            resources.ApplyResources(this.cbSelectLanguage, "cbSelectLanguage");
            this.cbSelectLanguage.Name = "cbSelectLanguage";
            // 
            // labSelectLanguage
            // 
            resources.ApplyResources(this.labSelectLanguage, "labSelectLanguage");
            this.labSelectLanguage.Name = "labSelectLanguage";
            // 
            // SelectLanguageForm
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labSelectLanguage);
            this.Controls.Add(this.cbSelectLanguage);
            this.Controls.Add(this.btnOK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectLanguageForm";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.ComboBox cbSelectLanguage;
        private System.Windows.Forms.Label labSelectLanguage;

    }
}
