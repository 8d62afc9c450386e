/*
 * Pairs a task status value with the action to run for it, as a plain settable record.
 */
using System;

namespace EasyScopeX
{
    public class ScopeTaskModel
    {
        /// <summary>
        /// task type
        /// </summary>
        public ScpTaskStatus Type { get; set; }

        /// <summary>
        /// method to invoke when the task is running
        /// </summary>
        public Action TaskAction { get; set; }
    }
}
