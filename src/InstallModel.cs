using System.Collections.Generic;
using System.ComponentModel;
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
                // Set from the install worker's pool thread, so PropertyChanged handlers run on
                // that thread, not the UI thread.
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
}
