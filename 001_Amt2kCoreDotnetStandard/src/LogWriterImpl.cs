using System;
using System.Diagnostics;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// Writes each log line, stamped with the time, to the trace listeners.
    /// </summary>
    public class LogWriterImpl : ILogWriter
    {
        public void WriteLog(string message)
        {
            Trace.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + message);
        }
    }
}
