/*
 * Gives table editor forms a shared tool strip and grid wiring around an XPO collection and unit
 * of work. Derived forms supply these by overriding GetXpCollection and GetUnitOfWork. On Load it
 * finds the grid the derived form placed in panelControlMain and keeps its view. Add creates an
 * object in the unit of work and appends it, Delete marks the focused object deleted and drops it
 * from the collection, and Save validates the current row and commits. Additions and deletions
 * stay in the unit of work until Save commits it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace BackOffice.TablesEditors
{
    /// <summary>
    /// Base of the table editors: a grid in panelControlMain over the derived screen's XPCollection (GetXpCollection),
    /// edited in its unit of work (GetUnitOfWork); the bar adds and deletes rows and saves (commit) or closes.
    /// </summary>
    public class TableEditorBaseForm : XtraForm
    {
        protected PanelControl panelControlMain;
        protected GridView gridView;
        protected ToolStrip toolStripActions;
        protected ToolStripButton toolStripButtonAdd;
        protected ToolStripButton toolStripButtonDelete;
        protected ToolStripButton toolStripButtonSave;
        protected ToolStripButton toolStripButtonClose;

        public TableEditorBaseForm()
        {
            panelControlMain = new PanelControl { Dock = DockStyle.Fill };
            toolStripButtonAdd = new ToolStripButton(Properties.Resources.GeneralAdd);
            toolStripButtonDelete = new ToolStripButton(Properties.Resources.GeneralDelete);
            toolStripButtonSave = new ToolStripButton(Properties.Resources.GeneralSave);
            toolStripButtonClose = new ToolStripButton(Properties.Resources.GeneralClose);
            toolStripActions = new ToolStrip();
            toolStripActions.Items.AddRange(new ToolStripItem[] { toolStripButtonAdd, toolStripButtonDelete, toolStripButtonSave, toolStripButtonClose });
            // The fill panel is added before the top-docked tool strip, so it takes the space left
            // below the strip.
            Controls.Add(panelControlMain);
            Controls.Add(toolStripActions);
            toolStripButtonAdd.Click += (s, e) => AddRow();
            toolStripButtonDelete.Click += (s, e) => DeleteRow();
            toolStripButtonSave.Click += (s, e) => Save();
            toolStripButtonClose.Click += (s, e) => Close();
            // The grid lookup waits for Load, so derived constructors have already put their grid
            // in the panel.
            Load += (s, e) =>
            {
                InitializeGrid();
                SetCaptions();
            };
        }

        /// <summary>Finds the grid over GetXpCollection() in panelControlMain; gridView is its main view.</summary>
        protected virtual void InitializeGrid()
        {
            // Prefers the grid bound to the collection and falls back to the first grid. gridView
            // stays null when the panel has no grid or its main view is not a GridView; DeleteRow
            // then does nothing and Save skips row validation.
            GridControl grid = panelControlMain.Controls.OfType<GridControl>().FirstOrDefault(g => g.DataSource == GetXpCollection())
                ?? panelControlMain.Controls.OfType<GridControl>().FirstOrDefault();
            gridView = grid?.MainView as GridView;
        }

        /// <summary>
        /// Derived editors must override this and GetUnitOfWork. With these base nulls, AddRow
        /// throws and Save reports an error.
        /// </summary>
        protected virtual XPCollection GetXpCollection()
        {
            return null;
        }

        protected virtual UnitOfWork GetUnitOfWork()
        {
            return null;
        }

        protected virtual void SetCaptions()
        {
            toolStripButtonAdd.Text = Properties.Resources.GeneralAdd;
            toolStripButtonDelete.Text = Properties.Resources.GeneralDelete;
            toolStripButtonSave.Text = Properties.Resources.GeneralSave;
            toolStripButtonClose.Text = Properties.Resources.GeneralClose;
        }

        /// <summary>A new object of the collection's type, in the unit of work, added to the collection.</summary>
        protected virtual void AddRow()
        {
            XPCollection collection = GetXpCollection();
            // The object type needs a public constructor taking the unit of work. The new object
            // stays unsaved until Save commits.
            object item = Activator.CreateInstance(collection.ObjectType, GetUnitOfWork());
            collection.Add(item);
            gridView?.GridControl?.RefreshDataSource();
        }

        protected virtual void DeleteRow()
        {
            // Only a focused persistent object is deleted; with no focused row or a non-XPO row,
            // nothing happens.
            object item = gridView?.GetFocusedRow();
            if (item is XPBaseObject xpObject)
            {
                // Delete marks the object in the unit of work and removing it hides it from the
                // grid; the database row is removed on commit.
                xpObject.Delete();
                GetXpCollection().Remove(item);
                gridView.GridControl?.RefreshDataSource();
            }
        }

        public void Save()
        {
            try
            {
                // The row being edited is checked (ValidateRow) before anything is saved.
                if (gridView != null && !gridView.UpdateCurrentRow())
                    return;
                // The success message appears only after the commit returns; a failed commit is
                // reported instead.
                GetUnitOfWork().CommitChanges();
                TelleRen.Messages.ShowMessageInfo(Properties.Resources.General_SaveSuccessfully);
            }
            catch (Exception ex)
            {
                TelleRen.ErrorHandling.HandleException(ex);
            }
        }
    }
}
