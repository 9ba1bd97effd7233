/*
 * Handlers for the filter form's popup dropdowns. When a family, line, color, size or features
 * popup closes, the editor's text is rebuilt from the checked nodes of its tree list through
 * GetTreeListCheckItemDisplayText. Closing the family popup also decides whether the features
 * filter is offered and which family's features it holds.
 */
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;

namespace BackOffice {
    public partial class ProductsFilterForm : XtraForm {


        #region "Manage Family DropDown"

        private void pceFamilies_Closed(object sender, ClosedEventArgs e) {
            pceFamily.Text = GetTreeListCheckItemDisplayText(tlFamily);
        }

        private void pceFamilies_QueryDisplayText(object sender, QueryDisplayTextEventArgs e) {
        }

        #endregion
        #region "Manage Line DropDown"

        private void pceLine_Closed(object sender, ClosedEventArgs e) {
            pceLine.Text = GetTreeListCheckItemDisplayText(tlLine);
        }

        #endregion
        #region "Manage Color DropDown"

        private void pceColor_Closed(object sender, ClosedEventArgs e) {
            pceColor.Text = GetTreeListCheckItemDisplayText(tlColor);
        }

        #endregion
        #region "Manage Sizez DropDown"

        private void pceSize_Closed(object sender, ClosedEventArgs e) {
            pceSize.Text = GetTreeListCheckItemDisplayText(tlSizez);
        }

        #endregion
        #region "Manage Features DropDown"

        private void pceFamily_CloseUp(object sender, CloseUpEventArgs e) {
            // Features are offered only when exactly one family is checked; with none or several,
            // the features editor and its layout item are hidden.
            if (tlFamily.GetAllCheckedNodes().Count == 1) {
                pceFeatures.Visible = true;
                lcFeatures.Visible = true;
                TreeListNode node = tlFamily.GetAllCheckedNodes()[0];
                int id = (int)node.GetValue(colKeyId);
                // Features reload only when the checked family differs from the one already
                // loaded, so reopening with the same family keeps existing feature checks.
                if (id != featuresFilterUserControl1.ProductSubfamilyId)
                    featuresFilterUserControl1.LoadFeatures(id);
            } else {
                pceFeatures.Visible = false;
                lcFeatures.Visible = false;
                // Clearing the text and unchecking every feature node leaves no stale feature
                // selection behind the hidden editor.
                pceFeatures.Text = string.Empty;
                featuresFilterUserControl1.TlFeatures.UncheckAll();
            }
        }

        private void pceFeatures_Closed(object sender, ClosedEventArgs e) {
            pceFeatures.Text = GetTreeListCheckItemDisplayText(featuresFilterUserControl1.TlFeatures);
        }

        #endregion

        protected override void Dispose(bool disposing) {
            // Designer components are released only on explicit disposal, not when called with
            // disposing false.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
