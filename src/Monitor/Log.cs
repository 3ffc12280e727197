/*
 * A single shared Log instance writes one line per call to a file for the current local date. Its
 * private lock keeps concurrent calls on that instance from interleaving. Each line holds the
 * local time to the second, the type name in brackets, then the text.
 */
using System;
using System.IO;

namespace Monitor.LogService
{
    public enum LogType
    {
        Error
    }

    /// <summary>
    /// 日志: appends time-stamped lines to Log/&lt;folder&gt;/&lt;yyyy-MM-dd&gt;.log beside the assembly.
    /// </summary>
    public class Log
    {
        public static Log LogInstance { get; } = new Log();

        readonly object _lock = new object();

        public void WriteLog(string text, LogType type, string folder)
        {
            string directory = Path.Combine(AppContext.BaseDirectory, "Log", folder);
            lock (_lock)
            {
                Directory.CreateDirectory(directory);
                File.AppendAllText(Path.Combine(directory, DateTime.Now.ToString("yyyy-MM-dd") + ".log"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " [" + type + "] " + text + Environment.NewLine);
            }
        }
    }
}
