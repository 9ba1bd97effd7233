/*
 * Appends timestamped lines to one text file per module, level and day, inside a folder per month
 * under a fixed base directory. LogMessageToDisk asks GetLogFile for the path, and GetLogFile
 * builds the folder part through GetLogDir. The folder is created when it is missing, then the
 * line is appended. Every exception is caught and dropped, so a failed write is silent and never
 * reaches the caller.
 */
using System;

namespace PromoEngine.Log
{
    public class LogHandling
    {
        public static void LogMessageToDisk(string message, string module)
        {
            try
            {
                String logTrace = GetLogFile(module, "Trace");
                String logDir = System.IO.Path.GetDirectoryName(logTrace);
                String fullMessage = System.DateTime.Now.ToString("dd/MM/yy HH:mm:ss") + " : " + message;
                //verifica se directory esiste
                if (!System.IO.Directory.Exists(logDir))
                    System.IO.Directory.CreateDirectory(logDir);
                //scrittura su file Trace
                System.IO.File.AppendAllText(logTrace, Environment.NewLine + fullMessage);
            }
            catch
            {
            }
        }

        public static void LogMessageToDisk(string message)
        {
            LogMessageToDisk(message, "IPOS.PE");

        }

        public static string GetLogDir(String module)
        {
            string baseDir = "C:\\EVLEDEX\\Logs";
            string logDir = String.Format("{0}\\{1:yyyy_MM}\\{2}", baseDir, System.DateTime.Now, module);

            return logDir;
        }

        public static string GetLogFile(string module, string level)
        {
            string logDir = GetLogDir(module);
            // Argument 0 is the current time and argument 3 is the extension, so module "IPOS.PE"
            // with level "Trace" gives "IPOS.PE.Trace.<yyyy_MM_dd>.txt".
            String fileDir = String.Format("{1}.{2}.{0:yyyy_MM_dd}.{3}", System.DateTime.Now, module, level, "txt");

            return logDir + "\\" + fileDir;
        }

    }
}
