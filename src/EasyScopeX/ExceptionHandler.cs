/*
 * Routes error messages to a display callback registered from outside, and prepares a rolling text
 * log that trace output is written to. InitLog keeps one current log and one "Old" copy: when the
 * current file grows past 512000 bytes it is moved aside and replaced by an empty file, otherwise
 * a separator is appended. The DisplayException overloads turn an exception, a command model or a
 * task model into message text and hand it to the registered callback. Nothing is shown until
 * RegisterShowMsgMethod has been called.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace EasyScopeX
{
    /// <summary>
    /// 异常处理
    /// </summary>
    public class ExceptionHandler
    {
        public delegate void DelegateShowMsgMethod(string msg);

        /// <summary>
        /// Shared by all callers; it stays null until RegisterShowMsgMethod runs, and each
        /// registration replaces the previous callback.
        /// </summary>
        public static DelegateShowMsgMethod ShowMsgMethod;

        /// <summary>
        /// 注册显示异常方法，该方法在外面建立
        /// </summary>
        /// <param name="method"></param>
        public static void RegisterShowMsgMethod(DelegateShowMsgMethod method)
        {
            ShowMsgMethod = method;
        }

        /// <summary>
        /// 初始化日志配置
        /// </summary>
        public static void InitLog()
        {
            // Relative path, so it resolves against the process's current directory, the same
            // directory Path.Combine uses when the listener is added.
            string logfile = "Errorlog.txt";
            int logsize = 512000;//500KB
            //创建log文件
            if (!File.Exists(logfile))
            {
                // File.Create returns an open stream; closing it at once releases the file so the
                // listener and later appends can open it.
                File.Create(logfile).Close();
            }
            else if (new FileInfo(logfile).Length > logsize)
            {
                // Rotation example: a 600000-byte log exceeds 512000, so any existing
                // OldErrorlog.txt is deleted first (File.Move fails if the target exists), then
                // the current log becomes the old one and a fresh empty file is made.
                string oldlog = "Old" + logfile;
                if (File.Exists(oldlog))
                {
                    File.Delete(oldlog);
                }
                File.Move(logfile, oldlog);
                File.Create(logfile).Close();
            }
            else
            {
                File.AppendAllText(logfile, "\r\n------------------------------------------------------\r\n\r\n");
            }
            //设置监听者
            Trace.Listeners.Clear();
            // Clearing first removes the default listeners, so trace output goes only to this log
            // file.
            Trace.Listeners.Add(new MyTraceListener(Path.Combine(Environment.CurrentDirectory, logfile)));
        }

        /// <summary>
        /// 调用异常显示方法
        /// </summary>
        public static void DisplayException(Exception ex)
        {
            if (ShowMsgMethod != null)
            {
                // Shows the raw exception message, without the resource lookup that the string
                // overload applies.
                ShowMsgMethod(ex.Message);
            }
        }

        public static void DisplayException(string msg)
        {
            if(ShowMsgMethod != null)
            {
                // The text is passed through MyResManager with the "ExceptionMessage" key before
                // display.
                ShowMsgMethod(MyResManager.GetString("ExceptionMessage", msg));
            }
        }

        /// <summary>
        /// 显示发送命令读取数据异常
        /// </summary>
        public static void DisplayException(Scope.VPanelCmdModel m)
        {
            // Every action type other than Capture is reported as a command-write failure.
            if(m.Type == Scope.VPanelActionType.Capture)
            {
                DisplayException("Failed to capture!");
            }
            else
            {
                DisplayException("Failed to write commands!");
            }
        }

        /// <summary>
        /// 显示仪器任务异常
        /// </summary>
        /// <param name="m"></param>
        public static void DisplayException(ScopeTaskModel m)
        {
            // Fallback text for task types not matched below, such as Normal.
            string desc = "Error!";
            if (m.Type == ScpTaskStatus.AutoCapture || m.Type == ScpTaskStatus.Capture)
            {
                desc = "Failed to capture!";
            }
            else if (m.Type == ScpTaskStatus.AutoRefreshWaveform || m.Type == ScpTaskStatus.RefreshWaveform)
            {
                desc = "Failed to refresh waveform!";
            }
            else if (m.Type == ScpTaskStatus.DownLoadCfg)
            {
                desc = "Failed to download configuration!";
            }
            else if (m.Type == ScpTaskStatus.UploadCfg)
            {
                desc = "Failed to upload configuration!";
            }
            else if (m.Type == ScpTaskStatus.ReadWriteCmd)
            {
                desc = "Failed to read or write commands!";
            }

            DisplayException(desc);
        }
    }
}
