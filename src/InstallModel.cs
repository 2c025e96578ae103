using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Zentelix.EsClient.Appilication;

namespace Zentelix.EsCloud.Install
{
    /// <summary>
    ///     产品
    /// </summary>
    public class InstallProduct
    {
        /// <summary>
        ///     产品编码
        /// </summary>
        public string ProductCode;
        /// <summary>
        ///     是否选中
        /// </summary>
        public bool IsChecked;
        /// <summary>
        ///     客户编号
        /// </summary>
        public string ServiceCode;
        /// <summary>
        ///     产品安装路径
        /// </summary>
        public string InstallPath;
        /// <summary>
        ///     产品目录
        /// </summary>
        public string ProductCatogrey;
        /// <summary>
        ///     安装的ERP产品的角色
        /// </summary>
        public List<InstallServerRole> ServerRoles;
    }

    /// <summary>
    ///     产品的安装角色
    /// </summary>
    public class InstallServerRole
    {
        /// <summary>
        ///     角色编码
        /// </summary>
        public string ServerRole;
        /// <summary>
        ///     角色是否选中
        /// </summary>
        public bool IsChecked;
        /// <summary>
        ///     角色名称
        /// </summary>
        public string ServerRoleName;
        /// <summary>
        /// Roles always start unchecked. Only checked role codes are written to the configuration.
        /// </summary>
        public InstallServerRole() { IsChecked = false; }
    }
	/// <summary>
    ///     安装项
    /// </summary>
    public class InstallItem : INotifyPropertyChanged
    {
        /// <summary>
        ///     组件名称
        /// </summary>
        private string _name;
        /// <summary>
        ///     组件友好名称
        /// </summary>
        private string _displayName;
        /// <summary>
        ///     安装描述
        /// </summary>
        private string _description;
        /// <summary>
        ///     指示该组件正在安装
        /// </summary>
        private bool _installing;
        /// <summary>
        ///     指示该组件被安装
        /// </summary>
        private bool _installed;
        /// <summary>
        ///     指示该组件的安装已失败
        /// </summary>
        private bool _installFailed;

        /// <summary>
        ///     组件名称
        /// </summary>
        public string Name
        {
            get { return _name; }
            set
            {
                // Assigning the current value raises no PropertyChanged. For strings this compares
                // contents, not references.
                if (_name == value)
                {
                    return;
                }
                _name = value;
                // The event name must match the property name exactly, because listeners match on
                // this string.
                OnPropertyChanged("Name");
            }
        }

        /// <summary>
        ///     组件友好名称
        /// </summary>
        public string DisplayName
        {
            get { return _displayName; }
            set
            {
                if (_displayName == value)
                {
                    return;
                }
                // Used as the checklist text through DisplayMember, and in the error dialog when
                // this item fails.
                _displayName = value;
                OnPropertyChanged("DisplayName");
            }
        }

        /// <summary>
        ///     安装描述
        /// </summary>
        public string Description
        {
            get { return _description; }
            set
            {
                if (_description == value)
                {
                    return;
                }
                // Shown in the read-only text box when the item is selected in the component list.
                _description = value;
                OnPropertyChanged("Description");
            }
        }

        /// <summary>
        ///     指示该组件正在安装
        /// </summary>
        public bool Installing
        {
            get { return _installing; }
            set
            {
                // This is the user's selection. The worker and Check skip items where it is false,
                // and NextStep looks for the item named EsClient with this flag set.
                if (_installing == value)
                {
                    return;
                }
                _installing = value;
                OnPropertyChanged("Installing");
            }
        }

        /// <summary>
        ///     指示该组件安装成功
        /// </summary>
        public bool Installed
        {
            get { return _installed; }
            set
            {
                if (_installed == value)
                {
                    return;
                }
                // Set from the install worker's pool thread, so this item's PropertyChanged handlers
                // run on that thread. InstallModel re-raises the change on the UI thread.
                _installed = value;
                OnPropertyChanged("Installed");
            }
        }

        /// <summary>
        ///     指示该组件的安装已失败
        /// </summary>
        public bool InstallFailed
        {
            get { return _installFailed; }
            set
            {
                if (_installFailed == value)
                {
                    return;
                }
                // Set only when the installer threw. Neither this flag nor Installed is cleared by
                // the controller before a new run.
                _installFailed = value;
                OnPropertyChanged("InstallFailed");
            }
        }
        /// <summary>
        ///     当属性变更时触发的事件
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        ///     触发属性变更事件
        /// </summary>
        /// <param name="propertyName"> 属性需要触发属性变更事件 </param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copies the delegate first, so a handler removed on another thread between the null
            // test and the call cannot cause a NullReferenceException.
            var handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
	
	/// <summary>
    ///     安装配置中心（云服务代理）设置
    /// </summary>
    public class InstallSettingCenter
    {
        /// <summary>
        /// 是否连接配置中心
        /// </summary>
        public bool IsSettingCenter { get; set; }

        /// <summary>
        ///     配置中心IP
        /// </summary>
        public string SettingCenterIP { get; set; }
        /// <summary>
        ///     配置中心端口
        /// </summary>
        public string SettingCenterPort { get; set; }
        /// <summary>
        ///     连接配置中心设置是否成功
        /// </summary>
        public bool IsConnectSettingCenter { get; set; }
        /// <summary>
        ///     代理地址
        /// </summary>
        public string ProxyAddress { get; set; }
        /// <summary>
        ///     客户编码
        /// </summary>
        public string ServiceCode { get; set; }
        /// <summary>
        ///     客户企业登记序号
        /// </summary>
        public string RegisterCode { get; set; }
        /// <summary>
        ///     店小二网站客户编码
        /// </summary>
        public string CustomerID { get; set; }
        /// <summary>
        ///     店小二网站登录账号
        /// </summary>
        public string EsAccount { get; set; }
        /// <summary>
        /// 是否同意用户反馈计划
        /// </summary>
        public bool AgreeToUxImproving { get; set; }
        /// <summary>
        /// 是否同意参与EAS配置优化
        /// </summary>
        public bool AgreeToE10Examination { get; set; }
        /// <summary>
        /// 是否同意TMS服务
        /// </summary>
        public bool AgreeToTMS { get; set; }

    }
	
	/// <summary>
    ///     测试连接云服务代理返回结果
    /// </summary>
    [Serializable]
    public class TestConnectionResult
    {
        /// <summary>
        ///     店小二网站客户编码
        /// </summary>
        public string CustomerID { get; set; }
        /// <summary>
        ///     店小二网站登录账号
        /// </summary>
        public string EsAccount { get; set; }
        /// <summary>
        ///     客户编码
        /// </summary>
        public string ServiceCode { get; set; }
        /// <summary>
        ///     客户企业登记序号
        /// </summary>
        public string RegisterCode { get; set; }
        /// <summary>
        ///     代理地址
        /// </summary>
        public string ProxyAddress { get; set; }
        /// <summary>
        /// 是否同意用户反馈计划
        /// </summary>
        public bool AgreeToUxImproving { get; set; }
        /// <summary>
        /// 是否同意参与EAS配置优化
        /// </summary>
        public bool AgreeToE10Examination { get; set; }
        /// <summary>
        /// 是否同意TMS服务
        /// </summary>
        public bool AgreeToTMS { get; set; }
        /// <summary>
        /// 返回结果
        /// </summary>
        public string Result;
        /// <summary>
        /// 返回状态
        /// </summary>
        public EsResultStatus StatusCode;
    }

	/// <summary>
	/// 安装状态模型
	/// </summary>
	public sealed class InstallModel : INotifyPropertyChanged
	{
		private readonly BindingList<InstallCheckItem> _checkResult = new BindingList<InstallCheckItem>(); //环境检测结果
		private InstallStep _currentStep;
		/// <summary>
		/// Each item maps to one installer. The model owns the subscription to that installer's
		/// ReportProgress and forwards it through ReportInstallProgress.
		/// </summary>
		private readonly Dictionary<InstallItem, EsCloudInstallerBase> _installer = new Dictionary<InstallItem, EsCloudInstallerBase>(); //安装项
		private bool _hasError;
		private bool _processing;
		private string _targetPath; //安装路径
		private bool _targetPathDetected; 
		/// <summary>
		/// The UI thread's context, caught when MainForm builds the model. The install worker's
		/// changes and progress are raised through it, so handlers that touch controls run on the
		/// UI thread.
		/// </summary>
		private readonly SynchronizationContext _uiContext = SynchronizationContext.Current ?? new SynchronizationContext();

		/// <summary>
		/// 检测中是否存在错误项
		/// </summary>
		public bool HasError
		{
			get { return _hasError; }
			set
			{
				if (_hasError == value) return;
				_hasError = value;
				OnPropertyChanged("HasError");
			}
		}

		/// <summary>
		/// 检测结果
		/// </summary>
		public BindingList<InstallCheckItem> CheckResult
		{
			get { return _checkResult; }
		}

		/// <summary>
		/// 是否正在进行页面操作等
		/// </summary>
		public bool Processing
		{
			get { return _processing; }
			set
			{
				if (_processing == value) return;
				_processing = value;
				OnPropertyChanged("Processing");
			}
		}

		/// <summary>
		/// 是否已经检测安装目录，或设置选择了安装目录
		/// </summary>
		public bool TargetPathDetected
		{
			get { return _targetPathDetected; }
			set
			{
				if (_targetPathDetected == value) return;
				_targetPathDetected = value;
				OnPropertyChanged("TargetPathDetected");
			}
		}

		/// <summary>
		/// 安装路径
		/// </summary>
		public string TargetPath
		{
			get { return _targetPath; }
			set
			{
				// The static string.Equals accepts null on either side, so setting null twice
				// raises no event.
				if (string.Equals(value, _targetPath)) return;
				_targetPath = value;
				OnPropertyChanged("TargetPath");
			}
		}

		/// <summary>
		/// 安装项
		/// </summary>
		public List<InstallItem> InstallItems
		{
			// Builds a new list on each call. Changing that list does not add or remove
			// installers.
			get { return _installer.Keys.ToList(); }
		}

		/// <summary>
		/// 安装产品
		/// </summary>
		public List<InstallProduct> InstallProducts { get; set; }

		/// <summary>
		///  系统设定中心地址
		/// </summary>
		public InstallSettingCenter InstallSettingCenter { get; set; }

		/// <summary>
		/// 是否连接成功
		/// </summary>
		public bool IsConnectSuccess { get; set; }
	
		public InstallStep CurrentStep
		{
			get { return _currentStep; }
			set
			{
				if (_currentStep == value) return;
				_currentStep = value;
				OnPropertyChanged("CurrentStep");
			}
		}

		public event EventHandler<EsCloudInstallEventArgs> ReportInstallProgress;

		private void OnReportInstallProgress(EsCloudInstallEventArgs e)
		{
			// Copy the handler first so an unsubscribe between the null check and the call cannot
			// leave it null.
			var handler = ReportInstallProgress;
			// Every report is logged, even when no one listens.
			FileLog.Log(string.Format("{0}:{1}", e.Percent, e.Message));
			if (handler != null) _uiContext.Send(state => handler(this, e), null);
		}

		public void AddInstallItem(InstallItem installItem, EsCloudInstallerBase installer)
		{
			// Replacing the installer for an existing item unhooks the old one and the item first,
			// so neither forwards its changes twice.
			if (_installer.ContainsKey(installItem))
			{
				_installer[installItem].ReportProgress -= InstallModel_ReportProgress;
				installItem.PropertyChanged -= installItem_PropertyChanged;
			}
			_installer[installItem] = installer;
			_installer[installItem].ReportProgress += InstallModel_ReportProgress;
			// Any change on an item is re-raised as an InstallItems change, so panels can rebuild
			// their item lists.
			installItem.PropertyChanged += installItem_PropertyChanged;
			OnPropertyChanged("InstallItems");
		}

		private void installItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			OnPropertyChanged("InstallItems");
		}

		private void InstallModel_ReportProgress(object sender, EsCloudInstallEventArgs e)
		{
			OnReportInstallProgress(e);
		}

		public void RemoveInstallItem(InstallItem installItem)
		{
			if (_installer.ContainsKey(installItem))
			{
				_installer[installItem].ReportProgress -= InstallModel_ReportProgress;
				_installer.Remove(installItem);
				installItem.PropertyChanged -= installItem_PropertyChanged;
				OnPropertyChanged("InstallItems");
			}
		}

		/// <summary>
		/// Throws KeyNotFoundException for an item that was never added or has been removed.
		/// </summary>
		public EsCloudInstallerBase GetInstaller(InstallItem installItem)
		{
			return _installer[installItem];
		}


		private void OnPropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null) _uiContext.Send(state => handler(this, new PropertyChangedEventArgs(propertyName)), null);
		}



		#region Implementation of INotifyPropertyChanged

		public event PropertyChangedEventHandler PropertyChanged;

		#endregion
	}
}
