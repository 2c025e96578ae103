/*
 * Installer page where the user either makes this machine the setting center, by giving a local IP
 * and port that are checked for being free, or connects to another setting center, which is tested
 * remotely and whose returned codes fill the shared model and a panel of status rows. The two
 * choice checkboxes clear each other, and every change of choice hides all status panels so an old
 * test result is not shown against a new choice. The controls are data-bound to the model's
 * InstallSettingCenter through a binding source set on load, and both address boxes edit the same
 * SettingCenterIP property. Both test links write IsConnectSuccess on the model held by
 * InstallController, which must be supplied before the control loads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Zentelix.EsCloud.Install.Properties;
using Zentelix.EsClient.Appilication;

namespace Zentelix.EsCloud.Install
{
    public partial class SelectSettingCenterPanel : UserControl, IInstallPanel, IDisposable
    {
        #region 属性

        /// <summary>
        /// Gives access to the InstallModel shared with the rest of the installer; OnLoad and every
        /// handler dereference it, so it must be set before the control loads.
        /// </summary>
        public InstallController InstallController { get; set; }

        /// <summary>
        /// Set once Dispose(bool) has detached from the model's events, so a second disposal does
        /// not detach again.
        /// </summary>
        private bool _disposed;

        /// <summary>
        /// Outcome of the last test from either link; SetConnectState reads it to pick success or
        /// failure for each status row.
        /// </summary>
        bool _isConnected = false;
        /// <summary>
        /// 选择设置中心时是否发生选中变化事件
        /// </summary>
        private bool selectother = false;

        #endregion

        #region 构造函数

        /// <summary>
        /// Builds the controls only: no controller is set and no model events are subscribed.
        /// </summary>
        public SelectSettingCenterPanel()
        {
            InitializeComponent();
        }

        public SelectSettingCenterPanel(InstallController installController)
        {
            InitializeComponent();
            InstallController = installController;
            // These subscriptions are removed again in Dispose(bool); both handlers currently do
            // nothing.
            InstallController.InstallModel.PropertyChanged += InstallModel_PropertyChanged;
            InstallController.InstallModel.ReportInstallProgress += InstallModel_ReportInstallProgress;
        }

        #endregion

        #region 初始化
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Binding happens after the base load, so the controls show the values already held in
            // the model.
            ResetSettingCenter();
        }

        /// <summary>
        /// 实例改变事件触发
        /// </summary>
        private void InstallModel_PropertyChanged(object sender, PropertyChangedEventArgs e) { }
        private void InstallModel_ReportInstallProgress(object sender, EsCloudInstallEventArgs e) { }

        /// <summary>
        /// 根据当前设置中心状态进行重置
        /// </summary>
        private void ResetSettingCenter()
        {
            // Swapping the data source makes every bound control re-read this instance, and later
            // edits in the bound boxes write back to it.
            installSettingCenterBindingSource.DataSource = InstallController.InstallModel.InstallSettingCenter;
        }
        #endregion

        #region 窗体事件

        private void chkisettingcenter_CheckedChanged(object sender, EventArgs e)
        {
            // Checking one box clears the other. For example, checking the local box sets the
            // connect box to false; its handler sees Checked false, skips this branch and calls
            // SetControlState, after which this handler calls it again.
            if (chkisettingcenter.Checked & !selectother)
            {
                selectother = true;
                chkConnectSettingCenter.Checked = false;
                selectother = false;
            }

            SetControlState();
        }

        private void chkConnectSettingCenter_CheckedChanged(object sender, EventArgs e)
        {
            if (chkConnectSettingCenter.Checked & !selectother)
            {
                selectother = true;
                chkisettingcenter.Checked = false;
                selectother = false;
            }

            SetControlState();
        }

        /// <summary>
        /// The local address and port are editable only in local mode, the connect box is disabled
        /// while local mode is checked, and the remote address is editable only in connect mode.
        /// </summary>
        private void SetControlState()
        {
            txtsettingcenterip.Enabled = chkisettingcenter.Checked;
            txtsettingcenterport.Enabled = chkisettingcenter.Checked;
            chkConnectSettingCenter.Enabled = !chkisettingcenter.Checked;
            txtOtherSettingCenter.Enabled = chkConnectSettingCenter.Checked;

            // All status panels are hidden, so the user must run a test again after changing the
            // choice.
            pnlsettingCenter.Visible = false;
            pnlConnect.Visible = false;
            panel1.Visible = false;
            pnlProxy.Visible = false;
            pnlAgreementState.Visible = false;
            pnlRegisteCode.Visible = false;
            pnlServiceCode.Visible = false;
        }

        #endregion

        #region 共享工具方法

        private void linklblsettingCenter_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link does nothing unless local mode is checked; the values are read from the
            // bound model, not from the text boxes.
            if (chkisettingcenter.Checked)
            {
                if (string.IsNullOrWhiteSpace(InstallController.InstallModel.InstallSettingCenter.SettingCenterIP) ||
                    string.IsNullOrWhiteSpace(InstallController.InstallModel.InstallSettingCenter.SettingCenterPort))
                {
                    MessageBox.Show(Resources.LocalIpPort);
                }
                else
                {
                    //判断端口是否正在使用
                    // A port that is not a number is refused like a port in use.
                    int port;
                    // A port that fails to parse short-circuits to false, so CheckIpPort is not
                    // called; for example "80a" shows the failure icon.
                    bool checkresult = int.TryParse(InstallController.InstallModel.InstallSettingCenter.SettingCenterPort, out port) &&
                                       CheckIpPort(InstallController.InstallModel.InstallSettingCenter.SettingCenterIP, port);
                    if (checkresult)
                    {
                        imgsettingCenter.Image = Resources.success_16;
                        lblsettingCenterMsg.Text = Resources.ConectSuccess;
                        lblsettingCenterMsg.ForeColor = Color.Green;
                        pnlsettingCenter.Visible = true;
                        _isConnected = true;
                        InstallController.InstallModel.IsConnectSuccess = true;
                    }
                    else
                    {
                        imgsettingCenter.Image = Resources.fail_16;
                        lblsettingCenterMsg.Text = Resources.ConectFailed;
                        lblsettingCenterMsg.ForeColor = Color.Orange;
                        pnlsettingCenter.Visible = true;
                        _isConnected = false;
                        InstallController.InstallModel.IsConnectSuccess = false;
                    }
                }
            }
        }

        private void linklblConnect_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only tests in connect mode, using SettingCenterIP, which txtOtherSettingCenter
            // edits.
            if (chkConnectSettingCenter.Checked)
            {
                ConnectEsClientSettingCenter(InstallController.InstallModel.InstallSettingCenter.SettingCenterIP);
            }
        }

        /// <summary>
        ///    检查选定的端口是否被占用。
        /// </summary>
        /// <param name="ipAddress">IP地址</param>
        /// <param name="portNum">port端口</param>
        /// <returns></returns>
        private bool CheckIpPort(string ipAddress, int portNum)
        {
            // Returns true when the connect attempt fails, meaning nothing is listening on that
            // address and port, and false when something accepts the connection, or when the
            // address is no IP address or the port lies outside 0–65535.
            try
            {
                IPAddress ip = IPAddress.Parse(ipAddress);//本机
                IPEndPoint endpoint = new IPEndPoint(ip, portNum);
                using (Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
                {
                    socket.Connect(endpoint);
                    socket.Close();
                    return false;
                }
            }
            catch (SocketException)
            {
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
            catch (ArgumentOutOfRangeException)
            {
                return false;
            }
        }

        #region 测试连接
        /// <summary>
        /// 测试与设置中心连接
        /// </summary>
        /// <param name="serverIp"></param>
        private void ConnectEsClientSettingCenter(string serverIp)
        {
            TestConnectionResult testConnectionResult = null;
            try
            {
                // The service call returns an object; if the cast below fails, the exception is
                // caught and logged like any other failure.
                var testResult = NetworkUtils.DoFunctionEsClientConfigService(serverIp, null, "TestConnection");
                if (testResult != null)
                {
                    testConnectionResult = (TestConnectionResult)testResult;
                }
            }
            catch (Exception ex)
            {
                FileLog.Log(ex.Message);
            }

            // An exception, a null result or a non-Success status all lead to a fresh
            // TestConnectionResult, whose values overwrite what an earlier test stored in the
            // model.
            if (testConnectionResult != null &&
                testConnectionResult.StatusCode == EsResultStatus.Success)
            {
                _isConnected = true;
                InstallController.InstallModel.IsConnectSuccess = true;
            }
            else
            {
                testConnectionResult = new TestConnectionResult();
                _isConnected = false;
                InstallController.InstallModel.IsConnectSuccess = false;
            }

            // The model is filled before SetConnectState, because the proxy, service-code and
            // register-code rows test those fields.
            SetInstallSettingCenter(testConnectionResult);
            SetConnectState();
        }

        /// <summary>
        /// 设置设置中心参数
        /// </summary>
        /// <param name="esResult"></param>
        private void SetInstallSettingCenter(TestConnectionResult esResult)
        {
            // Copies seven fields of the result into the model object the binding source shows.
            InstallController.InstallModel.InstallSettingCenter.ServiceCode = esResult.ServiceCode;
            InstallController.InstallModel.InstallSettingCenter.RegisterCode = esResult.RegisterCode;
            InstallController.InstallModel.InstallSettingCenter.CustomerID = esResult.CustomerID;
            InstallController.InstallModel.InstallSettingCenter.EsAccount = esResult.EsAccount;
            InstallController.InstallModel.InstallSettingCenter.ProxyAddress = esResult.ProxyAddress;
            InstallController.InstallModel.InstallSettingCenter.AgreeToUxImproving = esResult.AgreeToUxImproving;
            InstallController.InstallModel.InstallSettingCenter.AgreeToE10Examination = esResult.AgreeToE10Examination;
            // InstallSettingCenter raises no change events, so the bound labels are told to read it again.
            installSettingCenterBindingSource.ResetBindings(false);
        }
        /// <summary>
        /// 设置连接状态图片
        /// </summary>
        private void SetConnectState()
        {
            // The details panel and the connect row are shown after every test, whether it passed
            // or failed.
            panel1.Visible = true;
            pnlConnect.Visible = true;

            SetConnectItemState(_isConnected, imgConnect, lblConnectMsg, pnlConnect);
            // A row passes only when the connection succeeded and its field is non-empty; for
            // example, a successful connection with an empty ProxyAddress shows green for the
            // connect row and orange for the proxy row.
            SetConnectItemState(_isConnected && !string.IsNullOrEmpty(InstallController.InstallModel.InstallSettingCenter.ProxyAddress), imgProxy, lblProxyMsg, pnlProxy);
            SetConnectItemState(_isConnected && !string.IsNullOrEmpty(InstallController.InstallModel.InstallSettingCenter.ServiceCode), imgServiceCode, lblServiceCodeMsg, pnlServiceCode);
            SetConnectItemState(_isConnected && !string.IsNullOrEmpty(InstallController.InstallModel.InstallSettingCenter.RegisterCode), imgRegisteCode, lblRegisteCodeMsg, pnlRegisteCode);
            SetConnectItemState(_isConnected, imgAgreementState, lblAgreementStateMsg, pnlAgreementState);
        }

        /// <summary>
        /// Sets the icon, text and colour of one status row from a single flag and makes the row
        /// visible.
        /// </summary>
        private void SetConnectItemState(bool connectSuccessed, PictureBox img, Label lblMsg, Panel pnl)
        {
            img.Image = connectSuccessed ? Resources.success_16 : Resources.fail_16;
            lblMsg.Text = connectSuccessed ? Resources.ConectSuccess : Resources.ConectFailed;
            lblMsg.ForeColor = connectSuccessed ? Color.Green : Color.Orange;
            pnl.Visible = true;
        }
        #endregion
        #endregion

        #region 实现接口
        /// <summary>
        /// Shows the page only while the model's current step is SelectSettingCenter.
        /// </summary>
        public void SetVisible()
        {
            Visible = InstallController.InstallModel.CurrentStep == InstallStep.SelectSettingCenter;
        }
        void IDisposable.Dispose()
        {
            // Component.Dispose runs the base disposal, and Dispose(bool) lets go of the model.
            Dispose();
        }
        #endregion

        private void pictureBox1_Click(object sender, EventArgs e)
        {
        }
    }
}
