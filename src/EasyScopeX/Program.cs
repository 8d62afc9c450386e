/*
 * Calls DllRegister.RegsvrDll, MySetting.Init, ExceptionHandler.InitLog and MyResManager.Init in
 * that order before creating any window, then runs MainForm. Application.Run blocks until that
 * form closes, so the exit trace is written at shutdown.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace EasyScopeX
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            DllRegister.RegsvrDll();
            MySetting.Init();             //程序设置初始化
            ExceptionHandler.InitLog();
            MyResManager.Init();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            System.Diagnostics.Trace.WriteLine("Application Start");           
            Application.Run(new MainForm());
            System.Diagnostics.Trace.WriteLine("Application Exit");
        }       
    }
}
