/*
 * Starts a Windows Forms installer: it reads a license JSON file named after a --license argument,
 * deletes that file, shows the installer dialog with the parsed license, and turns the outcome
 * into a process exit code. Each stage is logged to disk.
 */
using TelleRen;
using DatabaseUpdater;
using IPosInstaller;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Windows.Forms;

internal static class Program
{
    [STAThread]
    private static int Main(string[] args)
    {
        try
        {
            // Both calls must run before any form is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            License license = LoadLicenseFromArgs(args);
            LogHandling.LogMessageToDisk("License loaded OK.", "IPOS.IposInstaller");

            using (var form = new IposInstallerForm(license))
            {
                form.StartPosition = FormStartPosition.CenterScreen;
                var dr = form.ShowDialog();
                LogHandling.LogMessageToDisk($"Installer finished. DialogResult={dr}", "IPOS.IposInstaller");
                // Exit code is 0 only when the dialog returns OK. Any other result, such as
                // Cancel, gives 1.
                return dr == DialogResult.OK ? 0 : 1;
            }
        }
        catch (Exception ex)
        {
            LogHandling.LogMessageToDisk($"FATAL: {ex}", "IPOS.IposInstaller");
            // 999 marks a crash, as distinct from a cancelled install. The finally block still
            // logs the end marker.
            return 999;
        }
        finally
        {
            // sigur apare în fișier chiar și când ai return anterior
            LogHandling.LogMessageToDisk("=== Installer END ===", "IPOS.IposInstaller");
        }
    }

    private static License LoadLicenseFromArgs(string[] args)
    {
        // Folosim aceeași arhitectură: --license <cale fișier json>
        if (args == null || args.Length < 2)
            throw new ArgumentException("Arguments missing. the path to the license folder it s expected");

        // The loop stops one short of the end so args[i + 1] always exists. Only the first
        // --license match is used.
        for (int i = 0; i < args.Length - 1; i++)
        {
            if (string.Equals(args[i], "--license", StringComparison.OrdinalIgnoreCase))
            {
                // A null value becomes empty, which then fails File.Exists. Surrounding whitespace
                // and quotes are stripped.
                var jsonPath = (args[i + 1] ?? string.Empty).Trim().Trim('"');
                LogHandling.LogMessageToDisk("License path parsed: " + jsonPath, "IPOS.IposInstaller");

                if (!File.Exists(jsonPath))
                    throw new FileNotFoundException("License file not found.", jsonPath);

                var json = File.ReadAllText(jsonPath);
                LogHandling.LogMessageToDisk($"License JSON length: {json.Length}", "IPOS.IposInstaller");

                var license = JsonConvert.DeserializeObject<TelleRen.License>(json);
                if (license == null) throw new InvalidOperationException("JSON invalid: deserealization faild");

                // Ștergere imediată
                try
                {
                    // The file is deleted only after a successful parse. A failed delete is logged
                    // but does not stop the install.
                    File.Delete(jsonPath);
                    LogHandling.LogMessageToDisk("License file deleted.", "IPOS.IposInstaller");
                }
                catch (Exception delEx)
                {
                    LogHandling.LogMessageToDisk("Delete license failed: " + delEx.Message, "IPOS.IposInstaller");
                }
                return license;
            }
        }

        // Reached when --license is absent or is the last argument.
        throw new ArgumentException("Arguments missing. the path to the license folder it s expected");
    }


}
