using System;
using System.Diagnostics;
using System.IO;


namespace IPosUpdater
{
    class Util
    {
        public static void LogMessageToDisk(string message, string module)
        {
            try
            {
                string module_path = GetLogDir(module);

                string log_file = GetLogFile(module, "Trace");

                // Let's make sure the path exists
                if (!Directory.Exists(module_path))
                {
                    Directory.CreateDirectory(module_path);
                }

                // Let's write now
                File.AppendAllText(log_file, Environment.NewLine + DateTime.Now.ToString("dd/MM/yy HH:mm:ss") + ": " + message);
            }
            catch { /* We tried, try are not arrived to write the log */}
        }

        public static void WriteExceptionToDisk(Exception ex)
        {
            try
            {
                // Use the module name - but we should also give the possibility to handle each single module
                string module_path = GetLogDir("IPOS.Updater");

                // Take the log file
                string err_log_file = GetLogFile("IPOS.Updater", "ERR");
                string trace_log_file = GetLogFile("IPOS.Updater", "Trace");

                // Let's make sure the path exists
                if (!Directory.Exists(module_path))
                {
                    Directory.CreateDirectory(module_path);
                }

                // Scrivo nel file di Error
                File.AppendAllText(err_log_file, Environment.NewLine + DateTime.Now.ToString("dd/MM/yy HH:mm:ss") +  ": " + ex.Message + Environment.NewLine + "    STACK TRACE: " + ex.StackTrace);
                File.AppendAllText(trace_log_file, Environment.NewLine + DateTime.Now.ToString("dd/MM/yy HH:mm:ss") + ": " + ex.Message);
            }
            catch { /* We tried, try are not arrived to write the log */}
        }

        public static void LogMessageToDisk(string message)
        {
            Util.LogMessageToDisk(message, "IPOS.Updater");
        }

        public static string GetLogDir(string module)
        {
            string root_path = @"C:\EVLEDEX\Logs";

            string module_path = String.Format(@"{0}\{1:yyyy_MM}\{2}", root_path, DateTime.Now, module);

            return module_path;
        }

        public static string GetLogFile(string module, string level)
        {
            // Get the directory path
            string module_path = GetLogDir(module);

            // Construct the file name
            string log_fn= String.Format("{1}.{2}.{0:yyyy_MM_dd}.{3}", DateTime.Now, module, level, "txt");

            return module_path + @"\" + log_fn;
        }
    }
}
