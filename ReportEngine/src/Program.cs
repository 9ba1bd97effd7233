/*
 * Chooses how the process runs from its arguments. One argument runs the report engine for that
 * execution index without a window. The pair SMTPTEST and an address sends a test email. Any other
 * arguments open the main form.
 */
using System;
using System.Windows.Forms;

namespace ReportEngine
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (args.Length == 1)
            {
                ReportEngine engine = new ReportEngine(Properties.Settings.Default.MELRATRAConnectionString);
                engine.Start(args[0]);
            }
            else if (args.Length == 2 && args[0] == "SMTPTEST")
            {
                // SMTPTEST is compared case-sensitively, so a lower-case keyword falls through to
                // the form.
                TestSmtp(args[1]);
            }
            else
                Application.Run(new MainForm());
        }

        /// <summary>
        /// The MailSender is built inside the try, so a failure while reading its settings is also
        /// shown as a failed test.
        /// </summary>
        private static void TestSmtp(string address)
        {
            try
            {
                MailSender mailSender = new MailSender();
                mailSender.TestSMTP(address);
                MessageBox.Show("Test OK! Check your inbox " + address, "Report Engine", 
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Test FAILED: " + ex.Message, "Report Engine",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
