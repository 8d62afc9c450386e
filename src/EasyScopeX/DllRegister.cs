/*
 * Registers cwui.ocx with Regsvr32 in silent mode when a fixed CLSID key is absent under
 * HKEY_CLASSES_ROOT.
 */
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace EasyScopeX
{
    public static class DllRegister
    {
        public static void RegsvrDll()
        {
            var keyCLSID = Registry.ClassesRoot.OpenSubKey(@"CLSID\{D940E4BE-6079-11CE-88CB-0020AF6845F6}\");
            if (keyCLSID == null)
            {
                var proc = new Process
                {
                    StartInfo = { FileName = "Regsvr32.exe", Arguments = "/s " + "cwui.ocx" },
                };
                proc.Start();
                // The process is not awaited; this half-second pause is the only wait before the
                // handle is disposed.
                Thread.Sleep(500);
                proc.Dispose();
            }
            keyCLSID?.Close();
        }
    }
}
