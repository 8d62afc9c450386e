/*
 * Holds a task's label text and status type for the progress bar, with a table of default English
 * texts per status. GetDefaultDesc looks up that text and passes it through MyResManager with the
 * "Progress" key.
 */
using System.Collections.Generic;

namespace EasyScopeX
{
    /// <summary>
    /// 任务提示信息封装类
    /// </summary>
    public class TaskTipsModel
    {
        //Desc默认值字典
        private static Dictionary<ScpTaskStatus, string> m_statusDescDict = new Dictionary<ScpTaskStatus, string>()
        {
            {ScpTaskStatus.Capture,"Screen capture" },
            {ScpTaskStatus.AutoCapture,"Auto screen capture" },
            {ScpTaskStatus.RefreshWaveform,"Refresh waveform" },
            {ScpTaskStatus.AutoRefreshWaveform,"Auto refresh waveform" },
            {ScpTaskStatus.ReadWriteCmd,"Send commands and read data" },
            {ScpTaskStatus.UploadCfg,"Upload Scope Configuration" },
            {ScpTaskStatus.DownLoadCfg,"Download Scope Configuration" },
        };

        /// <summary>
        /// 由任务状态获取默认描述
        /// </summary>
        /// <param name="status"></param>
        /// <returns></returns>
        public static string GetDefaultDesc(ScpTaskStatus status)
        {
            // Statuses missing from the table, such as Normal, get an empty description instead of
            // a lookup failure.
            if (m_statusDescDict.ContainsKey(status))
            {
                return MyResManager.GetString("Progress", m_statusDescDict[status]);
            }
            return "";
        }

        //状态描述
        public string Desc { get; set; }

        //状态类型
        public ScpTaskStatus Type { get; set; }

        public TaskTipsModel()
        {
            // Normal marks tasks started with text only, which a StopTask call for a specific
            // operation type will not remove.
            Type = ScpTaskStatus.Normal;
        }
    }
}
