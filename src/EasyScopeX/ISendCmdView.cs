/*
 * Declares a command console view in which UpdateResult takes the reply as bytes with a success
 * flag, and history and result clear separately.
 */
using System;

namespace EasyScopeX
{
    public interface ISendCmdView
    {
        event EventHandler ExcuteCmdEventHandler;

        void SetEncodingMode(string encoding);
        void SetCmdText(string cmd);
        void UpdateHistoryCmd(string cmd, Boolean bSuccess);
        void UpdateResult(string cmd, byte[] result, Boolean bSuccess);
        void Clear();
        void ClearHistory();
        void ClearResult();
    }
}
