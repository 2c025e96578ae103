/*
 * Appends timestamped text to one log file in the temp folder, named once per run when the class
 * is first used. Both Log overloads only build text and pass it to InnerWrite, which takes a lock,
 * makes sure the folder exists and appends. Any exception InnerWrite meets while writing is
 * dropped, so a failed write does not reach the caller.
 */
using System;
using System.IO;
using System.Text;

namespace Zentelix.EsCloud.Install
{
    internal static class FileLog
    {
        static readonly Random random = new Random(DateTime.Now.Millisecond);
        /// <summary>
        /// The name is fixed at type initialization from the hour and the ten-thousandths of the
        /// second, as yyyyMMddHH.ffff, so every entry of one run lands in the same file.
        /// </summary>
        private readonly static string _logFile = Path.Combine(Path.GetTempPath(), string.Format("EsCloudInstall.{0}.txt", DateTime.Now.ToString("yyyyMMddHH.ffff"), random.Next(1000, 9999)));

        internal static string LogFileName
        {
            get
            {
                // Creates an empty file on first read so callers get a path that exists; Close
                // releases the handle File.Create opens.
                if (!File.Exists(_logFile))
                {
                    File.Create(_logFile).Close();
                }
                return _logFile;
            }
        }
        private readonly static object _writeLock = new object();
        private readonly static object _operateLock = new object();

        internal static void Log(string message)
        {
            InnerWrite(message);
        }

        internal static void Log(string message, Exception error)
        {

            var logInformation = new StringBuilder();
            logInformation.AppendLine(message);
            logInformation.AppendLine();
            // Walks the inner-exception chain outermost first, writing a Message and StackTrace
            // pair per level; one wrapped exception gives two pairs.
            while (error != null)
            {
                logInformation.AppendLine(string.Format("{0} : {1}", "Message", error.Message));
                logInformation.AppendLine(string.Format("{0} : {1}", "StackTrace ", error.StackTrace));
                error = error.InnerException;
            }

            InnerWrite(logInformation.ToString());

        }

        private static void InnerWrite(string content)
        {
            try
            {
                var formatContent = new StringBuilder();
                
                formatContent.AppendLine(string.Format("{0:yyyy-MM-dd HH:mm:ss ffff}:\n{1}", DateTime.Now, content));
                
                // The lock keeps entries from the install worker and the UI thread from
                // interleaving in the file.
                lock (_writeLock)
                {
                    IssueFilePathExist(LogFileName);

                    File.AppendAllText(LogFileName, formatContent.ToString());

                }

            }
            catch  
            {   
            }
        }

        internal static void IssueFilePathExist(string filePath)
        {
            var fileInfo = new FileInfo(filePath);
            if (!Directory.Exists(fileInfo.DirectoryName))
            {
                lock (_operateLock)
                {
                    if (!Directory.Exists(fileInfo.DirectoryName))
                    {

                        Directory.CreateDirectory(fileInfo.DirectoryName);
                    }
                }
            }
        }

        internal static void IssueDirectoryPathExist(string dirPath)
        {

            if (!Directory.Exists(dirPath))
            {
                lock (_operateLock)
                {
                    if (!Directory.Exists(dirPath))
                    {
                        Directory.CreateDirectory(dirPath);
                    }
                }
            }

        }
    }



}
