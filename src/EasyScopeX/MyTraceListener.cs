/*
 * Trace listener that appends messages to a text file, opening the file on every call. WriteLine
 * prefixes the local time, and the object overload turns exceptions into message plus stack trace.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace EasyScopeX
{
    public class MyTraceListener : TraceListener
    {
        public string FilePath { get; private set; }
        
        public MyTraceListener(string filePath)
        {
            FilePath = filePath;
            // Passes only Warning and more severe events where listeners are filtered by event
            // type.
            Filter = new EventTypeFilter(SourceLevels.Warning);
        }

        public override void Write(string message)
        {
            // Adds no timestamp and no newline.
            File.AppendAllText(FilePath, message);
        }

        public override void WriteLine(string message)
        {
            File.AppendAllText(FilePath, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss    ") + message + Environment.NewLine);
        }

        public override void Write(object o, string category)
        {
            string str = string.Empty;
            if (!string.IsNullOrEmpty(category))
            {
                str = category + ":";
            }
            // A null object leaves only the category prefix, for example "Net:".
            if (o is Exception)
            {
                Exception ex = (Exception)o;
                str = str + ex.Message + Environment.NewLine;
                str = str + ex.StackTrace;
            }
            else if (o != null)
            {
                str = str + o.ToString();
            }
            WriteLine(str);
        }
    }
}
