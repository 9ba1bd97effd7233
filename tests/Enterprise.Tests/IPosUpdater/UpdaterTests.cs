/*
 * Builds a temporary SFTP tree with two WS release folders and one unrelated folder, starts sshd
 * on a free loopback port to serve it through internal-sftp, and points the updater's settings at
 * that port. It then runs Update and checks that only the numerically higher WS release, 1.10.0,
 * was copied locally with its subfolder. The finally block kills sshd and deletes the tree whether
 * or not the asserts pass.
 */
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace Enterprise.Tests.IPosUpdater
{
    // The SFTP server of the updates is sshd's internal-sftp on a free localhost port, for the user of the program's settings
    // (.ci/run creates it); the web service of GetVersion is not there, so the updater installs anyway.
    public class UpdaterTests
    {
        [Fact]
        public void Update_DownloadsTheHighestWsVersionAndTriesToInstallIt()
        {
            string work = Path.Combine(Path.GetTempPath(), "sftp-test-" + Path.GetRandomFileName());
            string root = Path.Combine(work, "root");
            // Compared as strings, "WS v1.10.0" sorts before "WS v1.9.2" ('1' < '9' at the fifth
            // character), so this pair only passes if versions are compared by number.
            Directory.CreateDirectory(Path.Combine(root, "PROD", "WS v1.9.2"));
            Directory.CreateDirectory(Path.Combine(root, "PROD", "WS v1.10.0", "bin"));
            // Carries a higher number but a different prefix.
            Directory.CreateDirectory(Path.Combine(root, "PROD", "Docs v9.0"));
            File.WriteAllText(Path.Combine(root, "PROD", "WS v1.9.2", "InstallWebServices.bat"), "old");
            File.WriteAllText(Path.Combine(root, "PROD", "WS v1.10.0", "InstallWebServices.bat"), "@echo install");
            File.WriteAllText(Path.Combine(root, "PROD", "WS v1.10.0", "bin", "Service.dll"), "dll");
            // sshd will not start without a host key; -N "" gives the key an empty passphrase so
            // no prompt appears.
            Run("ssh-keygen", $"-q -t ed25519 -N \"\" -f \"{work}/hostkey\"");
            int port = PromoEngineTests.LocalHttp.FreePort();
            // ForceCommand roots each SFTP session in root, so the updater sees PROD as a
            // top-level folder. PidFile keeps sshd's pid file inside work.
            File.WriteAllText(Path.Combine(work, "sshd_config"),
                $"Port {port}\nListenAddress 127.0.0.1\nHostKey {work}/hostkey\nPidFile {work}/sshd.pid\nUsePAM no\n" +
                $"PasswordAuthentication yes\nKbdInteractiveAuthentication no\nAllowUsers IposWsXXXXXX\n" +
                $"Subsystem sftp internal-sftp\nForceCommand internal-sftp -d {root}\n");
            // sshd checks that this privilege-separation directory exists before it starts.
            Directory.CreateDirectory("/run/sshd");
            using (var sshd = Process.Start(new ProcessStartInfo("/usr/sbin/sshd", $"-D -f {work}/sshd_config") { UseShellExecute = false }))
            {
                try
                {
                    // A fixed one-second wait for sshd to start listening; nothing here checks
                    // that it did.
                    Thread.Sleep(1000);
                    // The folder the asserts look in for the downloaded release.
                    string local = Path.Combine(Path.GetTempPath(), "IPosUpdate");
                    // The test host does not read IPosUpdater.exe.config: set the host as that file does.
                    var settings = typeof(global::IPosUpdater.Updater).Assembly.GetType("IPosUpdater.Properties.Settings");
                    var current = (System.Configuration.SettingsBase)settings.GetProperty("Default").GetValue(null);
                    current["SftpHost"] = "localhost";
                    current["SftpPort"] = port;

                    new global::IPosUpdater.Updater().Update();

                    Assert.Equal("@echo install", File.ReadAllText(Path.Combine(local, "WS v1.10.0", "InstallWebServices.bat")));
                    Assert.True(File.Exists(Path.Combine(local, "WS v1.10.0", "bin", "Service.dll")));
                    // The lower WS release must not be downloaded at all.
                    Assert.False(Directory.Exists(Path.Combine(local, "WS v1.9.2")));
                }
                finally
                {
                    if (!sshd.HasExited)
                        sshd.Kill();
                    Directory.Delete(work, true);
                }
            }
        }

        /// <summary>
        /// Waits for the tool to exit but ignores its exit code.
        /// </summary>
        static void Run(string file, string args)
        {
            using (var p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false }))
                p.WaitForExit();
        }
    }
}
