/*
 * Appends timestamped lines to a daily log file and writes deployment reports. LogMessage
 * initializes lazily: the first call fixes the folder, which is named by year and month, and the
 * file, which is named by day, in static fields. Later calls in the same process reuse them.
 * SaveReport writes a header line with the old and new versions, then the report itself, to any
 * given path, creating its folder first.
 */
using System;
using System.Globalization;
using System.IO;

namespace DatabaseUpdater
{
	class LogManager
	{
		static string logDir, logFile;

		static void InitializeLogManager()
		{
			if(string.IsNullOrEmpty(logFile))
			{
				logDir = GetLogDir("IPOS.DatabaseUpdater");

				if(!Directory.Exists(logDir))
					Directory.CreateDirectory(logDir);

				logFile = Path.Combine(logDir, string.Format("DbUpdate_{0:yyyy-MM-dd}.txt", DateTime.Now));
			}
		}

		internal static void SaveReport(string filename, string report, string oldVersion, string newVersion)
		{
			string backupFolder = Directory.GetParent(filename).FullName;

			if(!Directory.Exists(backupFolder))
				Directory.CreateDirectory(backupFolder);

			File.AppendAllText(filename, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + " Updating database: " + oldVersion + " -> " + newVersion + Environment.NewLine);
			File.AppendAllText(filename, report);
		}

		internal static void LogMessage(string message)
		{
			InitializeLogManager();

			File.AppendAllText(logFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + " " + message + Environment.NewLine);
		}

		public static string GetLogDir(string module)
		{
			string commonFolder = @"C:\BBC\Logs";
			string logDir = $@"{commonFolder}\{DateTime.Now:yyyy_MM}\{module}";
				return logDir;
		}
	}
}
