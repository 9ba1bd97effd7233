/*
 * Produces the printer text for one label from the parameters the caller sets. CreateLabel looks
 * up the label type through a DevExpress XPO UnitOfWork, a LabelBuilder fills a LabelToPrint, and
 * the matching ILabels implementation renders it. Code 'L' builds a product label from the
 * product, season and quantity; any other code builds a standard label from DataRow.
 * GenerateLabels disposes the unit of work after every call and recreates it on the next one.
 */
using System;
using System.Data;
using DevExpress.Xpo;
using RenviRen;

namespace TelleRen.Labels
{
    public class LabelsGenerator
    {
        /// <summary>
        /// The label code of the printed data ...
        /// </summary>
        private ILabels _zplLabel;

        /// <summary>
        /// Opened in the constructor and disposed at the end of every GenerateLabels call, so it is
        /// null between calls.
        /// </summary>
        private UnitOfWork _uow;

        #region Labels parameters

        private string productId;
        public String ProductId
        {
            get { return productId; }
            set { productId = value; }
        }

        private int seasonId;
        public int SeasonId
        {
            get { return seasonId; }
            set { seasonId = value; }
        }

        private int labelTypeId;
        public int LabelTypeId
        {
            get { return labelTypeId; }
            set { labelTypeId = value; }
        }

        private decimal quantity;
        public decimal Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }

        private DataRow dataRow;
        public DataRow DataRow
        {
            get { return dataRow; }
            set { dataRow = value; }
        }
        #endregion

        public LabelsGenerator()
        {
            _uow = new UnitOfWork();
            _uow.AutoCreateOption = DevExpress.Xpo.DB.AutoCreateOption.SchemaAlreadyExists;
            _uow.ConnectionString = Defaults.RemoteConnectionString;
        }

        /// <summary>
        /// L = product label with lot, composition and instructions,
        /// any other code = standard label with variables
        /// </summary>
        private void CreateLabel()
        {
            var builder = new LabelBuilder();

            var lbT = _uow.GetObjectByKey<LabelTypes>(LabelTypeId);
            if (lbT == null)
                throw new Exception(String.Format("Etichetta di default '{0}' non definita!", LabelTypeId));

            // Product and season are looked up by ProductId and SeasonId, and only the 'L' branch
            // reads them, so that branch needs both to exist.
            var product = _uow.GetObjectByKey<Products>(productId);
            var season = _uow.GetObjectByKey<Seasons>(seasonId);

            if (lbT.LabelTypeCode == 'L')
            {
                _zplLabel = new LushZPLLabel();

                // AddLot must stay after AddProductInfo, because it reads the validity days
                // AddProductInfo sets. The label count also comes from AddProductInfo, since null
                // is passed here.
                builder
                        .AddFormDefinitionAndLabelCount(lbT.FormDefinition, null)
                        .AddProductInfo(product, quantity)
                        .AddUsageInstructions(product.UsageInstructions)
                        .AddCompositionExtended(product.CompositionExtended)
                        .AddLot(season);

                _zplLabel.labelToPrint = builder.Label;

            }
            else
            {
                //create the label builder object:
                _zplLabel = new IposZPLLabel();
                //create label:

                builder
                    .AddFormDefinitionAndLabelCount(this.dataRow["FormDefinition"].ToString(), Convert.ToInt32(dataRow["LabelCount"]))
                    .AddVariables(dataRow);

                // The DataRow read above must hold FormDefinition, LabelCount, Vars and every Var
                // column it counts.
                _zplLabel.labelToPrint = builder.Label;
            }
        }

        public String GenerateLabels()
        {
            // Rebuilds the unit of work with the constructor's settings when a previous call has
            // disposed it.
            if (_uow == null)
            {
                _uow = new UnitOfWork();
                _uow.AutoCreateOption = DevExpress.Xpo.DB.AutoCreateOption.SchemaAlreadyExists;
                _uow.ConnectionString = Defaults.RemoteConnectionString;
            }
            try
            {
                CreateLabel();

                //generate the label:
                return _zplLabel.Generate();
            }
            finally
            {
                // Runs even when CreateLabel or Generate throws, so the unit of work is released
                // on every path.
                _uow.Dispose();
                _uow = null;
            }
        }
    }
}
