/*
 * A selection dialog whose Accept and Cancel buttons set DialogResult to OK or Cancel, and whose
 * load handler hands both Z combo boxes to backofficemodule.GetZ.
 */
namespace alvorix
{
    public partial class frmChartSelection : System.Windows.Forms.Form
    {
        public frmChartSelection()
        {
            Load += frmChartSelection_Load;
            //This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        private void btCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void btAccept_Click(object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void frmChartSelection_Load(object sender, System.EventArgs e)
        {
            object tempVar = cbFromZ;
            // GetZ takes an object by ref, so each combo box passes through a temporary and is
            // cast back; anything but a ComboBox assigned there makes the cast throw.
            backofficemodule.GetZ(ref tempVar);
            cbFromZ = (System.Windows.Forms.ComboBox)tempVar;
            object tempVar2 = cbToZ;
            backofficemodule.GetZ(ref tempVar2);
            cbToZ = (System.Windows.Forms.ComboBox)tempVar2;
        }
    }
}
