/*
 * Keeps one shared registry of System.Timers timers keyed by TimerTaskEnum, so callers attach an
 * action to a name and later start, stop, retune or dispose it by that name. StartTimer, StopTimer
 * and SetTimerInterval silently do nothing until RegisterTimer has created that name. Elapsed
 * fires on thread-pool threads, so actions run off the caller's thread.
 */
using System;
using System.Collections.Generic;
using System.Timers;

namespace EasyScopeX
{
    public class TimerManager
    {
        private static TimerManager m_instance;
        private Dictionary<TimerTaskEnum, Timer> m_timerDict;

        private object m_lock = new object();

        private TimerManager()
        {
            m_timerDict = new Dictionary<TimerTaskEnum, Timer>();
        }

        /// <summary>
        /// Creates the instance on first call and returns that same object afterwards, so all
        /// callers share one dictionary.
        /// </summary>
        public static TimerManager GetInstance()
        {
            if(m_instance==null)
            {
                m_instance = new TimerManager();
            }
            return m_instance;
        }

        public void RegisterTimer(TimerTaskEnum name, double interval, Action fun, bool bAutoReset)
        {
            // Disposing any timer already under this name keeps the Add below from throwing on a
            // duplicate key.
            CloseTimer(name);
            m_timerDict.Add(name, new Timer());

            // The timer stays idle until StartTimer; with bAutoReset false it fires once per
            // Start.
            m_timerDict[name].Enabled = false;
            m_timerDict[name].Interval = interval;
            m_timerDict[name].AutoReset = bAutoReset;
            // Each call attaches its handler to a fresh timer, so registering the same name
            // again replaces the earlier action and it runs once on each tick.
            m_timerDict[name].Elapsed += new ElapsedEventHandler((o, e) => 
            {
                fun();
            });
        }

        public void StartTimer(TimerTaskEnum name)
        {
            if (m_timerDict.ContainsKey(name))
            {
                m_timerDict[name].Start();
            }
        }

        public void StopTimer(TimerTaskEnum name)
        {
            if (m_timerDict.ContainsKey(name))
            {
                m_timerDict[name].Stop();
            }
        }

        public void CloseTimer(TimerTaskEnum name)
        {
            if (m_timerDict.ContainsKey(name))
            {
                m_timerDict[name].Stop();
                m_timerDict[name].Dispose();
                m_timerDict.Remove(name);
            }
        }

        public void SetTimerInterval(TimerTaskEnum name, double interval)
        {
            if(m_timerDict.ContainsKey(name))
            {
                // On a running timer, setting Interval restarts the countdown from now.
                m_timerDict[name].Interval = interval;
            }
        }

        public void Stop()
        {
            foreach (var timer in m_timerDict.Values)
            {
                timer.Stop();
            }
        }

        /// <summary>
        /// Unlike Stop, this disposes the timers, yet their entries stay in the dictionary.
        /// </summary>
        public void Close()
        {
            foreach (var timer in m_timerDict.Values)
            {
                timer.Stop();
                timer.Dispose();
            }
        }
    }
}
