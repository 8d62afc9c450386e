/*
 * Drives an indeterminate progress bar and status label on a form from any thread. Callers
 * register tasks with StartTask and remove them with StopTask; the list of active TaskTipsModel
 * entries decides both the label text (the last remaining entry) and whether the bar keeps moving.
 * A one-shot 100 ms timer re-arms itself in its Elapsed handler while m_bRunning is true,
 * advancing the bar by 10 per tick; once running is false, the next tick rolls once more and then
 * clears bar and label. List and flag changes happen under m_locker, and control updates go to the
 * form's thread through BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using System.Timers;

namespace EasyScopeX
{
    /// <summary>
    /// 进度条代理
    /// </summary>
    public class ProgressBarProxy : IProgressBar
    {
        private Form m_frm;//相关窗口
        private ProgressBarItem m_pb;//进度条控件
        private LabelItem m_lb;//文本描述
        private System.Timers.Timer m_timer;//定时更新进度条的定时器
        private object m_locker;//同步锁

        private List<TaskTipsModel> m_modelList;//进度条消息列表

        private bool m_bRunning;//是否工作中
        public bool IsRunning
        {
            get { return m_bRunning; }
        }

        public ProgressBarProxy(Form frm, ProgressBarItem pb, LabelItem lb)
        {
            m_bRunning = false;
            m_frm = frm;
            m_pb = pb;
            m_lb = lb;

            m_modelList = new List<TaskTipsModel>();

            //初始化定时器
            m_timer = new System.Timers.Timer();
            m_timer.Interval = 100;
            // One Elapsed per Start; MTimerOnElapsed restarts it only while running, so StopTask
            // only has to clear the flag.
            m_timer.AutoReset = false;//间隔之后是否自动重置定时器(循环定时)
            m_timer.Elapsed += new ElapsedEventHandler(MTimerOnElapsed);

            m_locker = new object();
        }

        /// <summary>
        /// 清空进度条状态
        /// </summary>
        private void Clear()
        {
            // BeginInvoke queues the update on the form's UI thread, because callers and timer
            // ticks run on other threads.
            m_frm.BeginInvoke(new MethodInvoker(() =>
            {
                m_lb.Text = "";
                m_pb.Value = m_pb.Minimum;
            }));
        }

        /// <summary>
        /// 滚动进度条
        /// </summary>
        private void Roll()
        {
            m_frm.BeginInvoke(new MethodInvoker(() =>
            {
                // Wraps around: with Minimum 0 and Maximum 100, ten ticks reach 100 and reset to
                // 0, one sweep per second.
                m_pb.Increment(10);
                if (m_pb.Value >= m_pb.Maximum)
                {
                    m_pb.Value = m_pb.Minimum;
                }
            }));
        }

        /// <summary>
        /// 修改状态文本
        /// </summary>
        /// <param name="desc"></param>
        private void SetDesc(string desc)
        {
            m_frm.BeginInvoke(new MethodInvoker(() =>
            {
                m_lb.Text = desc;
            }));
        }

        public void StartTask(ScpTaskStatus status)
        {
            StartTask(new TaskTipsModel() { Type= status, Desc= TaskTipsModel.GetDefaultDesc(status) });
        }

        public void StartTask(string desc)
        {
            // Type stays Normal from the constructor, so StopTask(ScpTaskStatus.Normal) would also
            // remove these text-only tasks.
            StartTask(new TaskTipsModel() { Desc = desc });
        }

        public void StartTask(TaskTipsModel model)
        {
            lock (m_locker)
            {
                m_modelList.Add(model);
                // Only the first task starts the timer; later ones just join the list and change
                // the label.
                if (!IsRunning)
                {
                    m_bRunning = true;
                    m_timer.Start();
                }
                // The newest task's text is shown, matching the StopTask overloads, which fall
                // back to the last remaining entry.
                SetDesc(model.Desc);
            }
        }

        /// <summary>
        /// 强制进度条停止运行
        /// 每启动一个线程就会调用相关函数启动进度条，不能这么粗暴的停止
        /// </summary>
        public void StopTask()
        {
            lock (m_locker)
            {
                // Drops all tasks at once; the timer notices the cleared flag on its next tick and
                // clears the display.
                m_modelList.Clear();
                m_bRunning = false;
            }
        }

        public void StopTask(TaskTipsModel model)
        {
            lock (m_locker)
            {
                // Removes only the first entry equal to model; TaskTipsModel shows no Equals
                // override, so it must be the same instance passed to StartTask.
                m_modelList.Remove(model);
                if (m_modelList.Count > 0)
                {
                    SetDesc(m_modelList.Last().Desc);
                }
                else
                {
                    // The flag alone stops the bar; the pending tick sees it and clears the
                    // display.
                    m_bRunning = false;
                }
            }
        }

        public void StopTask(string desc)
        {
            lock (m_locker)
            {
                // Removes every task with this text, so two tasks started with the same
                // description both end here.
                m_modelList.RemoveAll((m) =>
                {
                    return m.Desc == desc;
                });
                if (m_modelList.Count > 0)
                {
                    SetDesc(m_modelList.Last().Desc);
                }
                else
                {
                    m_bRunning = false;
                }
            }
        }

        public void StopTask(ScpTaskStatus type)
        {
            lock (m_locker)
            {
                m_modelList.RemoveAll((m) =>
                {
                    return m.Type == type;
                });
                if (m_modelList.Count > 0)
                {
                    SetDesc(m_modelList.Last().Desc);
                }
                else
                {
                    m_bRunning = false;
                }
            }
        }

        private void MTimerOnElapsed(object sender, ElapsedEventArgs e)
        {
            lock (m_locker)
            {
                Roll();
                // Checked inside the lock, so a StopTask between ticks is seen here and at most
                // one more roll happens after stopping.
                if (IsRunning)
                {
                    m_timer.Start();
                }
                else
                {
                    Clear();
                }
            }
        }

        public void Close()
        {
            lock (m_locker)
            {
                m_bRunning = false;
                // Stopping the timer cancels the pending tick, so unlike StopTask the bar and
                // label are left as they are.
                m_timer.Stop();
            }
        }

    }
}
