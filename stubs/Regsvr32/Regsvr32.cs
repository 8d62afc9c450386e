/*
 * Stand-in for the Windows regsvr32 tool, for the graph control's registration only: Mono has no
 * COM, so "registering" a control writes its CLSID key into Mono's own registry, the key that
 * DllRegister looks for. It is copied next to EasyScopeX.exe, which starts it from there.
 */
using System.IO;
using Microsoft.Win32;

namespace Regsvr32
{
    static class Program
    {
        // The CW graph control's class id, keyed by the control file regsvr32 is given.
        const string CwuiClsid = @"CLSID\{D940E4BE-6079-11CE-88CB-0020AF6845F6}";

        static int Main(string[] args)
        {
            foreach (string arg in args)
            {
                if (Path.GetFileName(arg).ToLowerInvariant() == "cwui.ocx")
                {
                    using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(CwuiClsid))
                    {
                        key.SetValue("", "CWGraph");
                    }
                    return 0;
                }
            }
            return 1;
        }
    }
}
