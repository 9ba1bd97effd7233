/*
 * Lets a user run the report engine by hand for the execution index chosen in the number box,
 * which is formatted without decimals, and shows any error in a message box.
 */
using System;
using System.Windows.Forms;

namespace ReportEngine
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                ReportEngine engine = new ReportEngine(global::ReportEngine.Properties.Settings.Default.MELRATRAConnectionString);
                engine.Start(numericUpDown1.Value.ToString("0"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
