/*
 * Checks an SFTP server for the newest web-service release and asks the local service which
 * version it runs. If the two differ, or the local check fails, it downloads that release into a
 * temp folder and runs its install script. Update drives the steps: ReadUpdateVersions fills
 * newWSVersion, CheckWSVersion reads it, DownloadWSFiles sets localWSDir, and ExecuteWSUpdater
 * needs that path, so the calls must stay in this order. Failures surface as exceptions, which
 * Update catches and logs.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Xml;
using Renci.SshNet;
using Renci.SshNet.Sftp;

namespace IPosUpdater
{
    public class Updater
    {
        /// <summary>
        /// Connection values are read from application settings once, when each Updater is
        /// constructed.
        /// </summary>
        string sftpHost = Properties.Settings.Default.SftpHost;
        string sftpUser = Properties.Settings.Default.SftpUser;
        string sftpPassword = Properties.Settings.Default.SftpPassword;
        string sftpRootPath = Properties.Settings.Default.SftpRootPath;
        int sftpPort = Properties.Settings.Default.SftpPort;
        private string host = Properties.Settings.Default.WSHostName;

        /// <summary>
        /// A fixed folder under the temp path, cleared before each download so files from a
        /// previous run don't mix in.
        /// </summary>
        private string tempRoot;
        private string localWSDir;

        /// <summary>
        /// The highest "WS v" folder version found on the server; it stays null if no folder name
        /// parses, and CheckWSVersion then throws.
        /// </summary>
        private Version newWSVersion;
        private Version currentWSVersion;

        public Updater()
        {
            string tempDirName = "IPosUpdate";
            tempRoot = Path.Combine(Path.GetTempPath(), tempDirName);
        }

        public void Update()
        {
            try
            {
                Util.LogMessageToDisk("**************************");
                Util.LogMessageToDisk(string.Format("Searching for updates on {0}:{1} dir {2}, username {3}",
                        sftpHost, sftpPort, sftpRootPath, sftpUser));

                ReadUpdateVersions();


                // Temporary files are deleted only when an install is going ahead.
                if (CheckWSVersion())
                {
                    DeleteTemporaryFiles();
                    DownloadWSFiles();
                    ExecuteWSUpdater();
                }

                Util.LogMessageToDisk("Update finished successfully.");
            }
            catch (Exception ex)
            {
                // An exception from any step ends the run here and is not rethrown, so callers
                // learn of a failure only through the log.
                Util.LogMessageToDisk("Error: " + ex.ToString());
            }
        }

        private void ReadUpdateVersions()
        {
            using (var sftp = new SftpClient(sftpHost, sftpPort, sftpUser, sftpPassword))
            {
                sftp.Connect();

                var remoteDirs = sftp.ListDirectory(sftpRootPath);
                // Only directories named "WS v…" count; Substring(4) strips that prefix, so "WS
                // v2.3.1" parses as 2.3.1, and names that fail to parse are skipped.
                foreach (var dir in remoteDirs.Where(d => d.IsDirectory && d.Name.StartsWith("WS v")))
                {
                    if (Version.TryParse(dir.Name.Substring(4), out Version version))
                    {
                        // Version compares each component as a number, so with folders 2.9 and
                        // 2.10, 2.10 is kept.
                        if (newWSVersion == null || version > newWSVersion)
                            newWSVersion = version;
                    }
                }

                sftp.Disconnect();
            }
        }

        private bool CheckWSVersion()
        {                   
            if (newWSVersion == null)
                throw new Exception("No valid WS version found on SFTP server.");

            Util.LogMessageToDisk($"Server ws version = {newWSVersion}. Checking Local ws version.. ");

            WebClient webClient = new WebClient();

            try
            {
                // Only the server version's major number goes into the URL, so the local service
                // is queried under the same major path as the candidate release.
                string res = webClient.DownloadString($"http://{host}/IposVision/v{newWSVersion.Major}/ContactsOdata/DataService.svc/GetVersion");
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.LoadXml(res);
                currentWSVersion = new Version(xmlDocument.InnerText);
                    
                Util.LogMessageToDisk($"Local ws version = {currentWSVersion}");
                // This tests inequality, not order, so a local version newer than the server's
                // also leads to an install.
                if (newWSVersion != currentWSVersion)
                {                       
                    return true;
                }              
            }
            catch
            {
                // Any failure here (service unreachable, bad XML, text that is not a version) is
                // treated as needing an install.
                Util.LogMessageToDisk("Could not check local WS Version, Installing anyway.. ");
                return true;
            }
            finally
            {
                webClient.Dispose();
            }

            return false;
        }


        private void DownloadWSFiles()
        {
            using (var sftp = new SftpClient(sftpHost, sftpPort, sftpUser, sftpPassword))
            {
                sftp.Connect();

                var serverWsDir = $"{sftpRootPath}/WS v{newWSVersion}";
                localWSDir = Path.Combine(tempRoot, $"WS v{newWSVersion}");

                Util.LogMessageToDisk("Downloading files from " + serverWsDir + " to " + localWSDir);

                DownloadDirectory(sftp, serverWsDir, localWSDir);

                sftp.Disconnect();
            }   
        }

        private void DownloadDirectory(SftpClient sftp, string sourceDir, string destDir)
        {
            Directory.CreateDirectory(destDir);

            var files = sftp.ListDirectory(sourceDir);

            foreach (var file in files)
            {
                // Each entry is retried on its own. For a subdirectory, the whole recursive
                // download is one action, so a failure inside it repeats the entire subtree. With
                // the default RetryCount of 100 and 5000 ms delay, one entry can wait about 500
                // seconds before giving up.
                ExecuteWithRetry(() =>
                {
                    ProcessFile(sftp, destDir, file);
                }, Properties.Settings.Default.RetryCount, delayMilliseconds: 5000);
            }
        }

        private void ProcessFile(SftpClient sftp, string destDir, ISftpFile file)
        {
            // File.Create overwrites an existing local file. Symbolic links are neither downloaded
            // nor followed.
            if (!file.IsDirectory && !file.IsSymbolicLink)
            {
                // Download the file to the local directory
                string localFilePath = Path.Combine(destDir, file.Name);
                using (Stream fileStream = File.Create(localFilePath))
                {
                    sftp.DownloadFile(file.FullName, fileStream);
                }
            }
            else if (file.IsDirectory && file.Name != "." && file.Name != "..")
            {
                // Recursive call to handle subdirectories

                string newDestDir = Path.Combine(destDir, file.Name);
                // "." and ".." are excluded above so the recursion cannot revisit the current or
                // parent directory.
                DownloadDirectory(sftp, file.FullName, newDestDir);
            }
        }


        /// <summary>
        /// The filter lets the exception escape once attempt reaches maxRetries, so the action runs
        /// up to maxRetries + 1 times. With 3, the fourth failure is thrown, and with 0 only one
        /// attempt is made. Retry messages go to the console, not the disk log.
        /// </summary>
        public static void ExecuteWithRetry(Action action, int maxRetries = 3, int delayMilliseconds = 1000)
        {
            int attempt = 0;
            while (true)
            {
                try
                {
                    action();
                    break; // If the action succeeds, exit the loop
                }
                catch (Exception ex) when (attempt < maxRetries)
                {
                    attempt++;
                    Console.WriteLine($"Attempt {attempt} failed: {ex.Message}");
                    Task.Delay(delayMilliseconds).Wait(); // Wait before retrying
                }
            }
        }

        private void ExecuteWSUpdater()
        {
            // The install script is expected at the top level of the downloaded release folder.
            string scriptPath = Path.Combine(localWSDir, "InstallWebServices.bat");

            if (!File.Exists(scriptPath))
                throw new Exception($"File {scriptPath} does not exist");

            // UseShellExecute must be false for RedirectStandardOutput to work.
            ProcessStartInfo procStartInfo = new ProcessStartInfo(scriptPath)
            {
                UseShellExecute = false,
                CreateNoWindow = true, // Set this to true if you don't need a command prompt window
                WindowStyle = ProcessWindowStyle.Hidden,
                RedirectStandardOutput = true
            };

            // Create a new process.
            using (Process process = new Process())
            {
                process.StartInfo = procStartInfo;

                // Add event handler to capture the output stream
                process.OutputDataReceived += (sender, e) => Util.LogMessageToDisk(e.Data);

                Util.LogMessageToDisk("Starting " + scriptPath);

                // Start the process and wait for it to exit
                process.Start();
                // Asynchronous reading starts only after Start, and each output line is then
                // logged by the handler above.
                process.BeginOutputReadLine();

                // This waits without a timeout, so a script that never exits blocks the update.
                process.WaitForExit();

                // A nonzero exit code becomes an exception, which Update logs as the run's error.
                if (process.ExitCode != 0)
                    throw new Exception($"Update failed with exit code {process.ExitCode}");
            }
        }

        private void DeleteTemporaryFiles()
        {
            if (Directory.Exists(tempRoot))
            {
                // The recursive delete removes every earlier download under tempRoot.
                Directory.Delete(tempRoot, true);
                Util.LogMessageToDisk("Deleted temporary files from " + tempRoot);
            }
        }

    }
}
