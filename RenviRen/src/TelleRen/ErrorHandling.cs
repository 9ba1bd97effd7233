/*
 * Writes exception details to daily log files inside a per-month folder and can also show the
 * message to the user. WriteExceptionToDisk puts the timestamped message and stack trace in an ERR
 * file and only the message in a Trace file, encrypting each piece when
 * LogHandling.EnableLogEncryption is set.
 */
using System;
using System.IO;
using TelleRen.Properties;

namespace TelleRen
{
    public static class ErrorHandling
    {
        public static void WriteExceptionToDisk(Exception ex)
        {
            // Any failure while logging is swallowed by the empty catch, so logging cannot throw
            // back into the caller.
            try
            {
                string file = GetLogDir("IPOS.WIN");
                string filePath = GetLogFile("IPOS.WIN", "ERR");
                string filePathTrace = GetLogFile("IPOS.WIN", "Trace");

                string toAppend="";
                string toAppendTrace = "";

                if (!Directory.Exists(file))
                {
                    Directory.CreateDirectory(file);
                }

                if (LogHandling.EnableLogEncryption)
                {
                    // Message and stack trace are encrypted separately, so each written line can
                    // be decrypted on its own.
                    toAppend = Crypto.EncryptStringAES(DateTime.Now.ToString("dd/MM/yy HH:mm:ss") + ": " + ex.Message);
                    toAppendTrace = Crypto.EncryptStringAES("    STACK TRACE: " + ex.StackTrace);
                }
                else
                {
                    toAppend = DateTime.Now.ToString("dd/MM/yy HH:mm:ss") + ": " + ex.Message;
                    toAppendTrace = "    STACK TRACE: " + ex.StackTrace;
                }
                File.AppendAllText(filePath, Environment.NewLine + toAppend + Environment.NewLine + toAppendTrace);
                File.AppendAllText(filePathTrace, Environment.NewLine + toAppend);
            }
            catch (Exception)
            {
            }
        }
        public static void HandleException(Exception ex)
        {
            WriteExceptionToDisk(ex);
            Messages.ShowMessageWarning(ex.Message);
        }

        public static void HandleException(Exception ex, string displayedMessage)
        {
            WriteExceptionToDisk(ex);
            Messages.ShowMessageWarning(displayedMessage);
        }


        public static string GetLogDir(string module)
        {
            const string rootLogDir = @"C:\EVLEDEX\Logs";
            // Produces one folder per month and module, such as Logs\yyyy_MM\module under the
            // root.
            var result = string.Format(@"{0}\{1:yyyy_MM}\{2}", rootLogDir, DateTime.Now, module);
            return result;
        }

        public static string GetLogFile(string module, string level)
        {
            var logDir = GetLogDir(module);
            // The format arguments are reordered as module, level, then date, which gives names
            // like module.ERR.yyyy_MM_dd.txt.
            var fileName = string.Format(@"{1}.{2}.{0:yyyy_MM_dd}.{3}", DateTime.Now, module, level, "txt");

            return logDir + "\\" + fileName;
        }

    }//end ErrorHandling
}
