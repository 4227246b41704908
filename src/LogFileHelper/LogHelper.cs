using System;
using System.IO;

namespace LogFileHelper
{
    /// <summary>
    /// 日志:按日期追加到程序目录下 Logs 文件夹的日志文件
    /// </summary>
    public static class LogHelper
    {
        private static readonly object SyncRoot = new object();

        public static void WriteLog(string message)
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs");
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + message + Environment.NewLine;
            lock (SyncRoot)
            {
                try
                {
                    Directory.CreateDirectory(folder);
                    File.AppendAllText(Path.Combine(folder, DateTime.Now.ToString("yyyy-MM-dd") + ".log"), line);
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
        }
    }

    public static class LoggerManagerHelp
    {
        public static void AddInfo(string message)
        {
            LogHelper.WriteLog("[INFO] " + message);
        }

        public static void AddError(string message, Exception ex)
        {
            LogHelper.WriteLog("[ERROR] " + message + " " + ex);
        }

        public static void AddFatal(string message, Exception ex)
        {
            LogHelper.WriteLog("[FATAL] " + message + " " + ex);
        }
    }
}
