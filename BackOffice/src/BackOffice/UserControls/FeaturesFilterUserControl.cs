using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraTreeList;
using RenviRen;

namespace BackOffice.UserControls
{
    /// <summary>
    /// The features of a product subfamily and their values, as a tree with check boxes (TlFeatures): a feature is a
    /// root whose KeyId is minus its FeatureId, its values are its children keyed by FeatureValueId.
    /// </summary>
    public class FeaturesFilterUserControl : UserControl
    {
        public FeaturesFilterUserControl()
        {
            TlFeatures = new TreeList { Dock = DockStyle.Fill, KeyFieldName = "KeyId", ParentFieldName = "ParentId" };
            TlFeatures.OptionsView.ShowCheckBoxes = true;
            TlFeatures.Columns.AddField("Name");
            Controls.Add(TlFeatures);
        }

        public TreeList TlFeatures { get; private set; }

        /// <summary>The subfamily whose features are shown; 0 before any is loaded.</summary>
        public int ProductSubfamilyId { get; private set; }

        public void LoadFeatures(int productSubfamilyId)
        {
            ProductSubfamilyId = productSubfamilyId;
            using (UnitOfWork unitOfWork = ConnectionHelper.CreateNewUnitOfWork(BOApp.RemoteConnectionString, DevExpress.Xpo.DB.AutoCreateOption.SchemaAlreadyExists))
            {
                List<FeatureNode> nodes = new List<FeatureNode>();
                foreach (Features feature in unitOfWork.Query<Features>().Where(f => f.ProductSubfamilyId != null && f.ProductSubfamilyId.ProductSubfamilyId == productSubfamilyId).ToList())
                {
                    nodes.Add(new FeatureNode { KeyId = -feature.FeatureId, ParentId = 0, Name = feature.Name });
                    foreach (FeatureValues value in unitOfWork.Query<FeatureValues>().Where(v => v.FeatureId != null && v.FeatureId.FeatureId == feature.FeatureId).OrderBy(v => v.SortIndex).ToList())
                        nodes.Add(new FeatureNode { KeyId = value.FeatureValueId, ParentId = -feature.FeatureId, Name = value.Value });
                }
                TlFeatures.DataSource = nodes;
            }
        }

        public class FeatureNode
        {
            public int KeyId { get; set; }
            public int ParentId { get; set; }
            public string Name { get; set; }
        }
    }
}
