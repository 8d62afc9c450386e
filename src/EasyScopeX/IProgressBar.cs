/*
 * Shows progress for a running task; StartTask and StopTask each accept a status, text or
 * TaskTipsModel.
 */
namespace EasyScopeX
{
    public interface IProgressBar
    {
        void StartTask(ScpTaskStatus status);
        void StartTask(string desc);
        void StartTask(TaskTipsModel model);

        void StopTask();
        void StopTask(ScpTaskStatus status);
        void StopTask(string desc);
        void StopTask(TaskTipsModel model);

        void Close();
    }
}
