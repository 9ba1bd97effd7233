/*
 * Appends exception details to dated text log files. WriteExceptionToDisk asks GetLogFile for an
 * error file and a trace file of the same module, and GetLogFile puts a name made from module,
 * level and today's date inside the folder from GetLogDir, which adds a year_month subfolder under
 * a fixed base directory. Any failure while logging is swallowed, so callers never get an
 * exception from this path.
 */
using System;

namespace PromoEngine.Log
{
    public static class ErrorHandling
    {
        public static void WriteExceptionToDisk(Exception ex)
        {
            try
            {
                String logErr = GetLogFile("IPOS.PE", "ERR");
                String logTrace = GetLogFile("IPOS.PE", "Trace");
                String logDir = System.IO.Path.GetDirectoryName(logErr);
                String msg = "";
                String stackTrace = "";
                //verifica se directory esiste
                if (!System.IO.Directory.Exists(logDir))
                    System.IO.Directory.CreateDirectory(logDir);
                // Both paths use the same module, so they share one folder; this call does nothing
                // if the folder already exists.
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(logTrace));
                //scrittura su file ERR
                msg = System.DateTime.Now.ToString("dd/MM/yy HH:mm:ss") + ": " + ex.Message;
                stackTrace = "    STACK TRACE: " + ex.StackTrace;
                // The ERR file gets the timestamped message and the stack trace, while the Trace
                // file gets only the timestamped message.
                System.IO.File.AppendAllText(logErr, Environment.NewLine + msg + Environment.NewLine + stackTrace);
                //scrittura su file Trace
                System.IO.File.AppendAllText(logTrace, Environment.NewLine + msg);
            }
            catch (Exception)
            {
            }
        }

        public static string GetLogDir(String module)
        {
            string baseDir = "C:\\EVLEDEX\\Logs";
            string logDir = String.Format("{0}\\{1:yyyy_MM}\\{2}", baseDir, System.DateTime.Now,module);

            return logDir;
        }

        public static string GetLogFile(string module, string level)
        {
            string logDir = GetLogDir(module);
            // Index 0 is the date and indexes 1 to 3 are module, level and extension, giving names
            // such as IPOS.PE.ERR.yyyy_MM_dd.txt.
            String fileDir = String.Format("{1}.{2}.{0:yyyy_MM_dd}.{3}", System.DateTime.Now, module, level, "txt");

            return logDir + "\\" + fileDir;
        }
    }
}
