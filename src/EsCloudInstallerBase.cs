/*
 * Shared install logic for one component. Check reports a blank target path or a missing package
 * folder. Install copies every file under SourcePath/folder into TargetPath/folder, keeping
 * subfolders and raising ReportProgress after each copy. Subclasses pass the folder name and may
 * extend Install, using GetTargetFolder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Zentelix.EsCloud.Install.Properties;

namespace Zentelix.EsCloud.Install
{
    /// <summary>
    ///     组件安装器：检查安装环境，并把安装包中本组件的文件夹复制到安装路径下的同名文件夹。
    /// </summary>
    public abstract class EsCloudInstallerBase
    {
        /// <summary>
        ///     安装包中本组件的文件夹名，也是安装路径下的文件夹名
        /// </summary>
        private readonly string _packageFolder;

        protected EsCloudInstallerBase(string packageFolder)
        {
            _packageFolder = packageFolder;
        }

        public event EventHandler<EsCloudInstallEventArgs> ReportProgress;

        /// <summary>
        ///     检查安装环境，每个问题返回一条信息
        /// </summary>
        public virtual string[] Check(EsCloudInstallContext context)
        {
            var messages = new List<string>();
            if (string.IsNullOrWhiteSpace(context.TargetPath))
            {
                messages.Add(Resources.NoInstallPath);
            }
            if (!Directory.Exists(Path.Combine(context.SourcePath, _packageFolder)))
            {
                messages.Add(string.Format(Resources.NoPackageFolder, _packageFolder));
            }
            return messages.ToArray();
        }

        /// <summary>
        ///     复制本组件的文件（保留子文件夹），每复制一个文件报告一次进度
        /// </summary>
        public virtual void Install(EsCloudInstallContext context)
        {
            var source = Path.Combine(context.SourcePath, _packageFolder);
            var files = Directory.GetFiles(source, "*", SearchOption.AllDirectories);
            var targetFolder = GetTargetFolder(context);
            FileLog.IssueDirectoryPathExist(targetFolder);
            for (var i = 0; i < files.Length; i++)
            {
                // Cuts the source path plus one separator: source C:\pkg\EsClient and file
                // C:\pkg\EsClient\Config\a.txt give Config\a.txt.
                var relativePath = files[i].Substring(source.Length + 1);
                var target = Path.Combine(targetFolder, relativePath);
                FileLog.IssueFilePathExist(target);
                // Overwrite is on, so installing again replaces existing files instead of failing.
                File.Copy(files[i], target, true);
                // Integer percent of files done: with 3 files, the 1st gives 33 and the 3rd gives
                // 100. An empty package skips the loop, so nothing is reported and nothing divides
                // by zero.
                OnReportProgress((i + 1) * 100 / files.Length, string.Format(Resources.CopyingFile, relativePath));
            }
        }

        /// <summary>
        ///     本组件在安装路径下的文件夹
        /// </summary>
        protected string GetTargetFolder(EsCloudInstallContext context)
        {
            return Path.Combine(context.TargetPath, _packageFolder);
        }

        private void OnReportProgress(int percent, string message)
        {
            // Copying to a local keeps a handler removed between test and call from causing a null
            // reference.
            var handler = ReportProgress;
            if (handler != null) handler(this, new EsCloudInstallEventArgs { Percent = percent, Message = message });
        }
    }
}
