using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;

namespace BackOffice
{
    /// <summary>
    /// Base of the detail screens: edits editObject in a unit of work nested in the one it is given, lays its editors
    /// out in lcMain/lcgMain, and saves (validation, SaveData, commit of both units of work) from its bar.
    /// The derived screen fills the virtual steps SetCaptions, InitData, SaveData and InitValidation.
    /// </summary>
    public class DetailBaseForm : XtraForm
    {
        protected UnitOfWork unitOfWork;
        protected NestedUnitOfWork nestedUnitOfWork;
        protected object editObject;
        protected LayoutControl lcMain;
        protected LayoutControlGroup lcgMain;
        protected BarManager barManager1;
        protected ToolStrip toolStripActions;
        protected ToolStripButton toolStripButtonSave;
        protected ToolStripButton toolStripButtonClose;
        protected DXValidationProvider ValidationProvider;
        protected BarSubItem barSubItemPrint;
        protected BarSubItem bsiAddItems;
        protected BarSubItem bsiExport;

        public DetailBaseForm()
        {
            lcMain = new LayoutControl { Dock = DockStyle.Fill };
            lcgMain = new LayoutControlGroup();
            lcMain.Root = lcgMain;
            barManager1 = new BarManager();
            barManager1.Form = this;
            barSubItemPrint = new BarSubItem();
            bsiAddItems = new BarSubItem();
            bsiExport = new BarSubItem();
            toolStripButtonSave = new ToolStripButton(Properties.Resources.GeneralSave);
            toolStripButtonClose = new ToolStripButton(Properties.Resources.GeneralClose);
            toolStripActions = new ToolStrip();
            toolStripActions.Items.AddRange(new ToolStripItem[] { toolStripButtonSave, toolStripButtonClose });
            ValidationProvider = new DXValidationProvider();
            Controls.Add(lcMain);
            Controls.Add(toolStripActions);
            toolStripButtonSave.Click += (s, e) => Save();
            toolStripButtonClose.Click += (s, e) => Close();
            Load += (s, e) => InitValidation();
        }

        public DetailBaseForm(UnitOfWork unitOfWork)
            : this()
        {
            this.unitOfWork = unitOfWork;
            nestedUnitOfWork = unitOfWork.BeginNestedUnitOfWork();
        }

        /// <summary>The object edited; null makes the screen create a new one.</summary>
        public object EditObject
        {
            get { return editObject; }
            set { editObject = value == null ? null : nestedUnitOfWork.GetNestedObject(value); }
        }

        protected virtual void SetCaptions()
        {
            toolStripButtonSave.Text = Properties.Resources.GeneralSave;
            toolStripButtonClose.Text = Properties.Resources.GeneralClose;
        }

        protected virtual void InitData()
        {
        }

        protected virtual void SaveData()
        {
        }

        protected virtual void InitValidation()
        {
        }

        /// <summary>Validates the editors, writes them into the object and commits; false when a rule fails.</summary>
        public bool Save()
        {
            try
            {
                if (!ValidationProvider.Validate())
                    return false;
                SaveData();
                nestedUnitOfWork.CommitChanges();
                unitOfWork.CommitChanges();
                DialogResult = DialogResult.OK;
                return true;
            }
            catch (Exception ex)
            {
                TelleRen.ErrorHandling.HandleException(ex);
                return false;
            }
        }
    }
}
