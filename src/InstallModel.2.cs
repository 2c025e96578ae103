using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Zentelix.EsCloud.Install
{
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
			if (handler != null) handler(this, e);
		}

		public void AddInstallItem(InstallItem installItem, EsCloudInstallerBase installer)
		{
			// Replacing the installer for an existing item unhooks the old one first, so it stops
			// forwarding progress.
			if (_installer.ContainsKey(installItem))
			{
				_installer[installItem].ReportProgress -= InstallModel_ReportProgress;
			}
			_installer[installItem] = installer;
			_installer[installItem].ReportProgress += InstallModel_ReportProgress;
			// Any change on an item is re-raised as an InstallItems change, so panels can rebuild
			// their item lists.
			installItem.PropertyChanged += installItem_PropertyChanged;
			OnPropertyChanged("InstallItems");
		}

		private void installItem_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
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
			if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
		}



		#region Implementation of INotifyPropertyChanged

		public event PropertyChangedEventHandler PropertyChanged;

		#endregion
	}
}
