/*
 * Builds its whole layout in code: one grid filling the window, titled with the promotion's id and
 * name. The constructor fills the form's own dataset table with that promotion's active products,
 * then binds the grid to that table.
 */
using System;
using System.Windows.Forms;
using BackOffice.DataSources;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace BackOffice
{
    /// <summary>
    /// The products of a promotion (BOPromoEditorGetActivePromoProducts), opened from the promotions editor.
    /// </summary>
    public class PromotionDetailsEditorForm : XtraForm
    {
        private readonly PromotionsEditorDataSet promotionsEditorDataSet = new PromotionsEditorDataSet();

        public PromotionDetailsEditorForm(PromotionsEditorDataSet.BOPromoEditorGetPromotionsHeadersRow promoRow)
        {
            Text = promoRow.PromotionId + " - " + promoRow.PromotionName;
            ClientSize = new System.Drawing.Size(700, 450);
            GridControl gridControlProducts = new GridControl { Dock = DockStyle.Fill, MainView = new GridView() };
            Controls.Add(gridControlProducts);
            // Runs once, in the constructor, so the grid shows the rows as they were when the form
            // opened.
            new DataSources.PromotionsEditorDataSetTableAdapters.BOPromoEditorGetActivePromoProductsTableAdapter().Fill(promotionsEditorDataSet.BOPromoEditorGetActivePromoProducts, promoRow.PromotionId);
            gridControlProducts.DataSource = promotionsEditorDataSet.BOPromoEditorGetActivePromoProducts;
        }
    }
}
