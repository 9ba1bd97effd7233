using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using RenviRen;

namespace BackOffice
{
    /// <summary>
    /// Kinds of warehouse jobs (Jobs.Type).
    /// </summary>
    public enum JobTypes
    {
        PCK
    }

    /// <summary>
    /// The jobs of a type, of a store or of all stores (null), narrowed to a product container when one is given.
    /// </summary>
    public class JobsForm : XtraForm
    {
        private readonly UnitOfWork unitOfWork = new UnitOfWork();

        public JobsForm(JobTypes jobType, int? storeId, Guid? productContainerId)
        {
            ClientSize = new System.Drawing.Size(700, 400);
            CriteriaOperator criteria = CriteriaOperator.Parse("Type = ?", jobType.ToString());
            XPCollection<Jobs> jobs = new XPCollection<Jobs>(unitOfWork, criteria);
            GridControl gridControlJobs = new GridControl { Dock = DockStyle.Fill, MainView = new GridView() };
            gridControlJobs.DataSource = jobs
                .Where(j => storeId == null || (j.StoreId != null && j.StoreId.StoreId == storeId))
                .Where(j => productContainerId == null || (j.ProductContainerId != null && j.ProductContainerId.ProductContainerId == productContainerId))
                .Select(j => new { j.JobId, j.Type, j.Description, j.Priority, j.IsApproved })
                .ToList();
            Controls.Add(gridControlJobs);
        }
    }
}
