/*
 * Declares a two-value size choice, Small or Large, nested inside the ProductsFilterForm form
 * class.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;

namespace BackOffice
{
    public partial class ProductsFilterForm : XtraForm
    {
        
        public enum FilterFormSize
        {
            Small,
            Large
        }
    }
}
