namespace Zentelix.EsCloud.Install
{
    partial class SelectSettingCenterPanel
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtsettingcenterport = new System.Windows.Forms.TextBox();
            this.lblsettingcenterport = new System.Windows.Forms.Label();
            this.txtsettingcenterip = new System.Windows.Forms.TextBox();
            this.lblsettingcenterip = new System.Windows.Forms.Label();
            this.chkisettingcenter = new System.Windows.Forms.CheckBox();
            this.chkConnectSettingCenter = new System.Windows.Forms.CheckBox();
            this.txtOtherSettingCenter = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlAgreementState = new System.Windows.Forms.Panel();
            this.imgAgreementState = new System.Windows.Forms.PictureBox();
            this.lblAgreementStateMsg = new System.Windows.Forms.Label();
            this.pnlRegisteCode = new System.Windows.Forms.Panel();
            this.imgRegisteCode = new System.Windows.Forms.PictureBox();
            this.lblRegisteCodeMsg = new System.Windows.Forms.Label();
            this.pnlServiceCode = new System.Windows.Forms.Panel();
            this.imgServiceCode = new System.Windows.Forms.PictureBox();
            this.lblServiceCodeMsg = new System.Windows.Forms.Label();
            this.pnlProxy = new System.Windows.Forms.Panel();
            this.imgProxy = new System.Windows.Forms.PictureBox();
            this.lblProxyMsg = new System.Windows.Forms.Label();
            this.chkExamination = new System.Windows.Forms.CheckBox();
            this.chkUxImproving = new System.Windows.Forms.CheckBox();
            this.lblRegisteCode = new System.Windows.Forms.Label();
            this.lblServiceCode = new System.Windows.Forms.Label();
            this.lblproxy = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlConnect = new System.Windows.Forms.Panel();
            this.imgConnect = new System.Windows.Forms.PictureBox();
            this.lblConnectMsg = new System.Windows.Forms.Label();
            this.linklblConnect = new System.Windows.Forms.LinkLabel();
            this.linklblsettingCenter = new System.Windows.Forms.LinkLabel();
            this.pnlsettingCenter = new System.Windows.Forms.Panel();
            this.imgsettingCenter = new System.Windows.Forms.PictureBox();
            this.lblsettingCenterMsg = new System.Windows.Forms.Label();
            this.chkTMS = new System.Windows.Forms.CheckBox();
            this.installSettingCenterBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1.SuspendLayout();
            this.pnlAgreementState.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgAgreementState)).BeginInit();
            this.pnlRegisteCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRegisteCode)).BeginInit();
            this.pnlServiceCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgServiceCode)).BeginInit();
            this.pnlProxy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgProxy)).BeginInit();
            this.pnlConnect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgConnect)).BeginInit();
            this.pnlsettingCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgsettingCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.installSettingCenterBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // txtsettingcenterport
            // 
            this.txtsettingcenterport.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.installSettingCenterBindingSource, "SettingCenterPort", true));
            this.txtsettingcenterport.Location = new System.Drawing.Point(316, 92);
            this.txtsettingcenterport.Name = "txtsettingcenterport";
            this.txtsettingcenterport.Size = new System.Drawing.Size(49, 21);
            this.txtsettingcenterport.TabIndex = 10;
            // 
            // lblsettingcenterport
            // 
            this.lblsettingcenterport.AutoSize = true;
            this.lblsettingcenterport.Location = new System.Drawing.Point(279, 95);
            this.lblsettingcenterport.Name = "lblsettingcenterport";
            this.lblsettingcenterport.Size = new System.Drawing.Size(29, 12);
            this.lblsettingcenterport.TabIndex = 9;
            this.lblsettingcenterport.Text = "端口";
            // 
            // txtsettingcenterip
            // 
            this.txtsettingcenterip.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.installSettingCenterBindingSource, "SettingCenterIP", true));
            this.txtsettingcenterip.Location = new System.Drawing.Point(145, 92);
            this.txtsettingcenterip.Name = "txtsettingcenterip";
            this.txtsettingcenterip.Size = new System.Drawing.Size(113, 21);
            this.txtsettingcenterip.TabIndex = 8;
            // 
            // lblsettingcenterip
            // 
            this.lblsettingcenterip.AutoSize = true;
            this.lblsettingcenterip.Location = new System.Drawing.Point(98, 95);
            this.lblsettingcenterip.Name = "lblsettingcenterip";
            this.lblsettingcenterip.Size = new System.Drawing.Size(41, 12);
            this.lblsettingcenterip.TabIndex = 7;
            this.lblsettingcenterip.Text = "IP地址";
            // 
            // chkisettingcenter
            // 
            this.chkisettingcenter.AutoSize = true;
            this.chkisettingcenter.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.installSettingCenterBindingSource, "IsSettingCenter", true));
            this.chkisettingcenter.Location = new System.Drawing.Point(78, 71);
            this.chkisettingcenter.Name = "chkisettingcenter";
            this.chkisettingcenter.Size = new System.Drawing.Size(132, 16);
            this.chkisettingcenter.TabIndex = 6;
            this.chkisettingcenter.Text = "设置本机为设置中心";
            this.chkisettingcenter.UseVisualStyleBackColor = true;
            this.chkisettingcenter.CheckedChanged += new System.EventHandler(this.chkisettingcenter_CheckedChanged);
            // 
            // chkConnectSettingCenter
            // 
            this.chkConnectSettingCenter.AutoSize = true;
            this.chkConnectSettingCenter.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.installSettingCenterBindingSource, "IsConnectSettingCenter", true));
            this.chkConnectSettingCenter.Location = new System.Drawing.Point(78, 134);
            this.chkConnectSettingCenter.Name = "chkConnectSettingCenter";
            this.chkConnectSettingCenter.Size = new System.Drawing.Size(96, 16);
            this.chkConnectSettingCenter.TabIndex = 11;
            this.chkConnectSettingCenter.Text = "连接设置中心";
            this.chkConnectSettingCenter.UseVisualStyleBackColor = true;
            this.chkConnectSettingCenter.CheckedChanged += new System.EventHandler(this.chkConnectSettingCenter_CheckedChanged);
            // 
            // txtOtherSettingCenter
            // 
            this.txtOtherSettingCenter.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.installSettingCenterBindingSource, "SettingCenterIP", true));
            this.txtOtherSettingCenter.Location = new System.Drawing.Point(181, 157);
            this.txtOtherSettingCenter.Name = "txtOtherSettingCenter";
            this.txtOtherSettingCenter.Size = new System.Drawing.Size(139, 21);
            this.txtOtherSettingCenter.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(98, 160);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 12;
            this.label1.Text = "设置中心地址";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.chkTMS);
            this.panel1.Controls.Add(this.pnlAgreementState);
            this.panel1.Controls.Add(this.pnlRegisteCode);
            this.panel1.Controls.Add(this.pnlServiceCode);
            this.panel1.Controls.Add(this.pnlProxy);
            this.panel1.Controls.Add(this.chkExamination);
            this.panel1.Controls.Add(this.chkUxImproving);
            this.panel1.Controls.Add(this.lblRegisteCode);
            this.panel1.Controls.Add(this.lblServiceCode);
            this.panel1.Controls.Add(this.lblproxy);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(181, 194);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(337, 167);
            this.panel1.TabIndex = 14;
            this.panel1.Visible = false;
            // 
            // pnlAgreementState
            // 
            this.pnlAgreementState.Controls.Add(this.imgAgreementState);
            this.pnlAgreementState.Controls.Add(this.lblAgreementStateMsg);
            this.pnlAgreementState.Location = new System.Drawing.Point(248, 89);
            this.pnlAgreementState.Name = "pnlAgreementState";
            this.pnlAgreementState.Size = new System.Drawing.Size(78, 19);
            this.pnlAgreementState.TabIndex = 17;
            this.pnlAgreementState.Visible = false;
            // 
            // imgAgreementState
            // 
            this.imgAgreementState.Image = global::Zentelix.EsCloud.Install.Properties.Resources.success_16;
            this.imgAgreementState.Location = new System.Drawing.Point(3, 1);
            this.imgAgreementState.Name = "imgAgreementState";
            this.imgAgreementState.Size = new System.Drawing.Size(16, 16);
            this.imgAgreementState.TabIndex = 0;
            this.imgAgreementState.TabStop = false;
            // 
            // lblAgreementStateMsg
            // 
            this.lblAgreementStateMsg.AutoSize = true;
            this.lblAgreementStateMsg.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAgreementStateMsg.ForeColor = System.Drawing.Color.Green;
            this.lblAgreementStateMsg.Location = new System.Drawing.Point(21, 3);
            this.lblAgreementStateMsg.Name = "lblAgreementStateMsg";
            this.lblAgreementStateMsg.Size = new System.Drawing.Size(57, 12);
            this.lblAgreementStateMsg.TabIndex = 15;
            this.lblAgreementStateMsg.Text = "获取成功";
            // 
            // pnlRegisteCode
            // 
            this.pnlRegisteCode.Controls.Add(this.imgRegisteCode);
            this.pnlRegisteCode.Controls.Add(this.lblRegisteCodeMsg);
            this.pnlRegisteCode.Location = new System.Drawing.Point(248, 63);
            this.pnlRegisteCode.Name = "pnlRegisteCode";
            this.pnlRegisteCode.Size = new System.Drawing.Size(78, 19);
            this.pnlRegisteCode.TabIndex = 17;
            this.pnlRegisteCode.Visible = false;
            // 
            // imgRegisteCode
            // 
            this.imgRegisteCode.Image = global::Zentelix.EsCloud.Install.Properties.Resources.success_16;
            this.imgRegisteCode.Location = new System.Drawing.Point(3, 1);
            this.imgRegisteCode.Name = "imgRegisteCode";
            this.imgRegisteCode.Size = new System.Drawing.Size(16, 16);
            this.imgRegisteCode.TabIndex = 0;
            this.imgRegisteCode.TabStop = false;
            // 
            // lblRegisteCodeMsg
            // 
            this.lblRegisteCodeMsg.AutoSize = true;
            this.lblRegisteCodeMsg.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRegisteCodeMsg.ForeColor = System.Drawing.Color.Green;
            this.lblRegisteCodeMsg.Location = new System.Drawing.Point(21, 3);
            this.lblRegisteCodeMsg.Name = "lblRegisteCodeMsg";
            this.lblRegisteCodeMsg.Size = new System.Drawing.Size(57, 12);
            this.lblRegisteCodeMsg.TabIndex = 15;
            this.lblRegisteCodeMsg.Text = "获取成功";
            // 
            // pnlServiceCode
            // 
            this.pnlServiceCode.Controls.Add(this.imgServiceCode);
            this.pnlServiceCode.Controls.Add(this.lblServiceCodeMsg);
            this.pnlServiceCode.Location = new System.Drawing.Point(248, 36);
            this.pnlServiceCode.Name = "pnlServiceCode";
            this.pnlServiceCode.Size = new System.Drawing.Size(78, 19);
            this.pnlServiceCode.TabIndex = 17;
            this.pnlServiceCode.Visible = false;
            // 
            // imgServiceCode
            // 
            this.imgServiceCode.Image = global::Zentelix.EsCloud.Install.Properties.Resources.success_16;
            this.imgServiceCode.Location = new System.Drawing.Point(3, 1);
            this.imgServiceCode.Name = "imgServiceCode";
            this.imgServiceCode.Size = new System.Drawing.Size(16, 16);
            this.imgServiceCode.TabIndex = 0;
            this.imgServiceCode.TabStop = false;
            // 
            // lblServiceCodeMsg
            // 
            this.lblServiceCodeMsg.AutoSize = true;
            this.lblServiceCodeMsg.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblServiceCodeMsg.ForeColor = System.Drawing.Color.Green;
            this.lblServiceCodeMsg.Location = new System.Drawing.Point(21, 3);
            this.lblServiceCodeMsg.Name = "lblServiceCodeMsg";
            this.lblServiceCodeMsg.Size = new System.Drawing.Size(57, 12);
            this.lblServiceCodeMsg.TabIndex = 15;
            this.lblServiceCodeMsg.Text = "获取成功";
            // 
            // pnlProxy
            // 
            this.pnlProxy.Controls.Add(this.imgProxy);
            this.pnlProxy.Controls.Add(this.lblProxyMsg);
            this.pnlProxy.Location = new System.Drawing.Point(248, 9);
            this.pnlProxy.Name = "pnlProxy";
            this.pnlProxy.Size = new System.Drawing.Size(78, 19);
            this.pnlProxy.TabIndex = 17;
            this.pnlProxy.Visible = false;
            // 
            // imgProxy
            // 
            this.imgProxy.Image = global::Zentelix.EsCloud.Install.Properties.Resources.success_16;
            this.imgProxy.Location = new System.Drawing.Point(3, 1);
            this.imgProxy.Name = "imgProxy";
            this.imgProxy.Size = new System.Drawing.Size(16, 16);
            this.imgProxy.TabIndex = 0;
            this.imgProxy.TabStop = false;
            // 
            // lblProxyMsg
            // 
            this.lblProxyMsg.AutoSize = true;
            this.lblProxyMsg.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblProxyMsg.ForeColor = System.Drawing.Color.Green;
            this.lblProxyMsg.Location = new System.Drawing.Point(21, 3);
            this.lblProxyMsg.Name = "lblProxyMsg";
            this.lblProxyMsg.Size = new System.Drawing.Size(57, 12);
            this.lblProxyMsg.TabIndex = 15;
            this.lblProxyMsg.Text = "获取成功";
            // 
            // chkExamination
            // 
            this.chkExamination.AutoSize = true;
            this.chkExamination.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.installSettingCenterBindingSource, "AgreeToE10Examination", true));
            this.chkExamination.Enabled = false;
            this.chkExamination.Location = new System.Drawing.Point(91, 114);
            this.chkExamination.Name = "chkExamination";
            this.chkExamination.Size = new System.Drawing.Size(72, 16);
            this.chkExamination.TabIndex = 8;
            this.chkExamination.Text = "智能体检";
            this.chkExamination.UseVisualStyleBackColor = true;
            // 
            // chkUxImproving
            // 
            this.chkUxImproving.AutoSize = true;
            this.chkUxImproving.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.installSettingCenterBindingSource, "AgreeToUxImproving", true));
            this.chkUxImproving.Enabled = false;
            this.chkUxImproving.Location = new System.Drawing.Point(91, 92);
            this.chkUxImproving.Name = "chkUxImproving";
            this.chkUxImproving.Size = new System.Drawing.Size(120, 16);
            this.chkUxImproving.TabIndex = 7;
            this.chkUxImproving.Text = "用户体验改善计划";
            this.chkUxImproving.UseVisualStyleBackColor = true;
            // 
            // lblRegisteCode
            // 
            this.lblRegisteCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.installSettingCenterBindingSource, "RegisterCode", true));
            this.lblRegisteCode.Location = new System.Drawing.Point(89, 66);
            this.lblRegisteCode.Name = "lblRegisteCode";
            this.lblRegisteCode.Size = new System.Drawing.Size(160, 12);
            this.lblRegisteCode.TabIndex = 6;
            // 
            // lblServiceCode
            // 
            this.lblServiceCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.installSettingCenterBindingSource, "ServiceCode", true));
            this.lblServiceCode.Location = new System.Drawing.Point(89, 40);
            this.lblServiceCode.Name = "lblServiceCode";
            this.lblServiceCode.Size = new System.Drawing.Size(160, 12);
            this.lblServiceCode.TabIndex = 5;
            // 
            // lblproxy
            // 
            this.lblproxy.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.installSettingCenterBindingSource, "ProxyAddress", true));
            this.lblproxy.Location = new System.Drawing.Point(89, 13);
            this.lblproxy.Name = "lblproxy";
            this.lblproxy.Size = new System.Drawing.Size(160, 12);
            this.lblproxy.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(18, 93);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 3;
            this.label5.Text = "用户协议：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(18, 66);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "注 册 码：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "客服代号：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "代理地址：";
            // 
            // pnlConnect
            // 
            this.pnlConnect.Controls.Add(this.imgConnect);
            this.pnlConnect.Controls.Add(this.lblConnectMsg);
            this.pnlConnect.Location = new System.Drawing.Point(326, 159);
            this.pnlConnect.Name = "pnlConnect";
            this.pnlConnect.Size = new System.Drawing.Size(85, 19);
            this.pnlConnect.TabIndex = 16;
            this.pnlConnect.Visible = false;
            // 
            // imgConnect
            // 
            this.imgConnect.Image = global::Zentelix.EsCloud.Install.Properties.Resources.success_16;
            this.imgConnect.Location = new System.Drawing.Point(3, 1);
            this.imgConnect.Name = "imgConnect";
            this.imgConnect.Size = new System.Drawing.Size(16, 16);
            this.imgConnect.TabIndex = 0;
            this.imgConnect.TabStop = false;
            this.imgConnect.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // lblConnectMsg
            // 
            this.lblConnectMsg.AutoSize = true;
            this.lblConnectMsg.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblConnectMsg.ForeColor = System.Drawing.Color.Green;
            this.lblConnectMsg.Location = new System.Drawing.Point(21, 3);
            this.lblConnectMsg.Name = "lblConnectMsg";
            this.lblConnectMsg.Size = new System.Drawing.Size(57, 12);
            this.lblConnectMsg.TabIndex = 15;
            this.lblConnectMsg.Text = "连接成功";
            // 
            // linklblConnect
            // 
            this.linklblConnect.AutoSize = true;
            this.linklblConnect.Location = new System.Drawing.Point(417, 162);
            this.linklblConnect.Name = "linklblConnect";
            this.linklblConnect.Size = new System.Drawing.Size(53, 12);
            this.linklblConnect.TabIndex = 17;
            this.linklblConnect.TabStop = true;
            this.linklblConnect.Text = "测试连接";
            this.linklblConnect.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linklblConnect_LinkClicked);
            // 
            // linklblsettingCenter
            // 
            this.linklblsettingCenter.AutoSize = true;
            this.linklblsettingCenter.Location = new System.Drawing.Point(314, 70);
            this.linklblsettingCenter.Name = "linklblsettingCenter";
            this.linklblsettingCenter.Size = new System.Drawing.Size(53, 12);
            this.linklblsettingCenter.TabIndex = 19;
            this.linklblsettingCenter.TabStop = true;
            this.linklblsettingCenter.Text = "测试连接";
            this.linklblsettingCenter.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linklblsettingCenter_LinkClicked);
            // 
            // pnlsettingCenter
            // 
            this.pnlsettingCenter.Controls.Add(this.imgsettingCenter);
            this.pnlsettingCenter.Controls.Add(this.lblsettingCenterMsg);
            this.pnlsettingCenter.Location = new System.Drawing.Point(223, 67);
            this.pnlsettingCenter.Name = "pnlsettingCenter";
            this.pnlsettingCenter.Size = new System.Drawing.Size(85, 19);
            this.pnlsettingCenter.TabIndex = 18;
            this.pnlsettingCenter.Visible = false;
            // 
            // imgsettingCenter
            // 
            this.imgsettingCenter.Image = global::Zentelix.EsCloud.Install.Properties.Resources.success_16;
            this.imgsettingCenter.Location = new System.Drawing.Point(3, 1);
            this.imgsettingCenter.Name = "imgsettingCenter";
            this.imgsettingCenter.Size = new System.Drawing.Size(16, 16);
            this.imgsettingCenter.TabIndex = 0;
            this.imgsettingCenter.TabStop = false;
            // 
            // lblsettingCenterMsg
            // 
            this.lblsettingCenterMsg.AutoSize = true;
            this.lblsettingCenterMsg.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblsettingCenterMsg.ForeColor = System.Drawing.Color.Green;
            this.lblsettingCenterMsg.Location = new System.Drawing.Point(21, 3);
            this.lblsettingCenterMsg.Name = "lblsettingCenterMsg";
            this.lblsettingCenterMsg.Size = new System.Drawing.Size(57, 12);
            this.lblsettingCenterMsg.TabIndex = 15;
            this.lblsettingCenterMsg.Text = "连接成功";
            // 
            // chkTMS
            // 
            this.chkTMS.AutoSize = true;
            this.chkTMS.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.installSettingCenterBindingSource, "AgreeToTMS", true));
            this.chkTMS.Enabled = false;
            this.chkTMS.Location = new System.Drawing.Point(91, 136);
            this.chkTMS.Name = "chkTMS";
            this.chkTMS.Size = new System.Drawing.Size(96, 16);
            this.chkTMS.TabIndex = 18;
            this.chkTMS.Text = "示例资产管理";
            this.chkTMS.UseVisualStyleBackColor = true;
            // 
            // installSettingCenterBindingSource
            // 
            this.installSettingCenterBindingSource.DataSource = typeof(InstallSettingCenter);
            // 
            // SelectSettingCenterPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.linklblsettingCenter);
            this.Controls.Add(this.pnlsettingCenter);
            this.Controls.Add(this.linklblConnect);
            this.Controls.Add(this.pnlConnect);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtOtherSettingCenter);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkConnectSettingCenter);
            this.Controls.Add(this.txtsettingcenterport);
            this.Controls.Add(this.lblsettingcenterport);
            this.Controls.Add(this.txtsettingcenterip);
            this.Controls.Add(this.lblsettingcenterip);
            this.Controls.Add(this.chkisettingcenter);
            this.Name = "SelectSettingCenterPanel";
            this.Size = new System.Drawing.Size(600, 400);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlAgreementState.ResumeLayout(false);
            this.pnlAgreementState.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgAgreementState)).EndInit();
            this.pnlRegisteCode.ResumeLayout(false);
            this.pnlRegisteCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRegisteCode)).EndInit();
            this.pnlServiceCode.ResumeLayout(false);
            this.pnlServiceCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgServiceCode)).EndInit();
            this.pnlProxy.ResumeLayout(false);
            this.pnlProxy.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgProxy)).EndInit();
            this.pnlConnect.ResumeLayout(false);
            this.pnlConnect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgConnect)).EndInit();
            this.pnlsettingCenter.ResumeLayout(false);
            this.pnlsettingCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgsettingCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.installSettingCenterBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox txtsettingcenterport;
        private System.Windows.Forms.Label lblsettingcenterport;
        private System.Windows.Forms.TextBox txtsettingcenterip;
        private System.Windows.Forms.Label lblsettingcenterip;
        private System.Windows.Forms.CheckBox chkisettingcenter;
        private System.Windows.Forms.CheckBox chkConnectSettingCenter;
        private System.Windows.Forms.TextBox txtOtherSettingCenter;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkExamination;
        private System.Windows.Forms.CheckBox chkUxImproving;
        private System.Windows.Forms.Label lblRegisteCode;
        private System.Windows.Forms.Label lblServiceCode;
        private System.Windows.Forms.Label lblproxy;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel pnlConnect;
        private System.Windows.Forms.PictureBox imgConnect;
        private System.Windows.Forms.Panel pnlAgreementState;
        private System.Windows.Forms.PictureBox imgAgreementState;
        private System.Windows.Forms.Label lblAgreementStateMsg;
        private System.Windows.Forms.Panel pnlRegisteCode;
        private System.Windows.Forms.PictureBox imgRegisteCode;
        private System.Windows.Forms.Label lblRegisteCodeMsg;
        private System.Windows.Forms.Panel pnlServiceCode;
        private System.Windows.Forms.PictureBox imgServiceCode;
        private System.Windows.Forms.Label lblServiceCodeMsg;
        private System.Windows.Forms.Panel pnlProxy;
        private System.Windows.Forms.PictureBox imgProxy;
        private System.Windows.Forms.Label lblProxyMsg;
        private System.Windows.Forms.Label lblConnectMsg;
        private System.Windows.Forms.LinkLabel linklblConnect;
        private System.Windows.Forms.BindingSource installSettingCenterBindingSource;
        private System.Windows.Forms.LinkLabel linklblsettingCenter;
        private System.Windows.Forms.Panel pnlsettingCenter;
        private System.Windows.Forms.PictureBox imgsettingCenter;
        private System.Windows.Forms.Label lblsettingCenterMsg;
        private System.Windows.Forms.CheckBox chkTMS;
    }
}
