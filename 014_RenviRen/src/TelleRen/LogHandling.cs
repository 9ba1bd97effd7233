using System;
using System.IO;

namespace TelleRen
{
    /// <summary>
    /// Writes a line with its time to the library's trace log (C:\EVLEDEX\Logs\yyyy_MM\IPOS\Trace.txt);
    /// a failure to write is ignored.
    /// </summary>
    public class LogHandling
    {
        public static void LogMessageToDisk(string message)
        {
            try
            {
                string logDir = string.Format("C:\\EVLEDEX\\Logs\\{0:yyyy_MM}\\IPOS", DateTime.Now);
                Directory.CreateDirectory(logDir);
                File.AppendAllText(Path.Combine(logDir, "Trace.txt"), Environment.NewLine + DateTime.Now.ToString("dd/MM/yy HH:mm:ss") + " : " + message);
            }
            catch
            {
            }
        }
    }
}
