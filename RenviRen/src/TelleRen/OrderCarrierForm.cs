/*
 * Shows a dialog where the user picks a carrier for a shipment and either types a tracking number
 * or has the ShippyPro service create the shipment. On load it reads the API key from database
 * settings, reads local carriers through an XPO collection and external carriers from ShippyPro,
 * and merges both into one FinalCarrier list bound to the lookup by Key. Picking a carrier stores
 * its id and copies its name and external id onto the shared Ship object. The Ship button then
 * closes with OK, or calls the service, saves each returned PDF label and opens it.
 */
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using RenviRen;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using TelleRen.Properties;
using TelleRen.Shipment;
using DevExpress.XtraEditors.Controls;

using Resources = TelleRen.Properties.Resources;

namespace TelleRen
{
	public class OrderCarrierForm : XtraForm
    {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Stays null until a carrier is picked, and goes back to null when the lookup is cleared.
		/// </summary>
		public int? CarrierId = null;
		public string CarrierName = null;
		public string apiKey;
		private Panel panel1;
		private SimpleButton sbCancel;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private TextEdit teTrackingNo;
		private LookUpEdit lueCarrier;
		private DevExpress.XtraLayout.LayoutControlItem lciCarrier;
		private DevExpress.XtraLayout.LayoutControlItem lciTrackingNo;
		private DevExpress.Xpo.XPCollection xpCollection1;
		private BindingSource orderCarrierFormBindingSource;
        public string TrackingNumber { get { return teTrackingNo.Text;} }
		private SimpleButton sbShip;

	    /// <summary>
	    /// The first constructor replaces this instance with the caller's Ship, which the selection
	    /// handler writes the carrier name and external id onto.
	    /// </summary>
	    Ship shipment = new Ship();
		private DevExpress.Xpo.UnitOfWork unitOfWork1;
        private LabelControl lcMessage;

        public OrderCarrierForm(Ship shipment)
        {
            this.shipment = shipment;
            InitializeComponent();
            SetCaptions();
		}

        public OrderCarrierForm()
        {
            InitializeComponent();
            SetCaptions();
        }

        private void SetCaptions()
        {
			this.Text = Resources.GeneralCarrier;
			this.lciCarrier.Text = Resources.GeneralCarrier;
			this.lciTrackingNo.Text = Resources.GeneralTrackingNo;
            this.lcMessage.Visible = false;
            this.sbCancel.Text = Resources.GeneralCancel;
            // Tracking entry stays off until a local carrier is selected.
            lciTrackingNo.Enabled = false;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrderCarrierForm));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.sbShip = new DevExpress.XtraEditors.SimpleButton();
            this.teTrackingNo = new DevExpress.XtraEditors.TextEdit();
            this.lueCarrier = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciCarrier = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTrackingNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.xpCollection1 = new DevExpress.Xpo.XPCollection(this.components);
            this.unitOfWork1 = new DevExpress.Xpo.UnitOfWork(this.components);
            this.orderCarrierFormBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.lcMessage = new DevExpress.XtraEditors.LabelControl();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teTrackingNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCarrier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCarrier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTrackingNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitOfWork1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderCarrierFormBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.teTrackingNo);
            this.layoutControl1.Controls.Add(this.lueCarrier);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(446, 89);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // sbShip
            // 
            this.sbShip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbShip.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sbShip.ImageOptions.Image")));
            this.sbShip.Location = new System.Drawing.Point(189, 29);
            this.sbShip.MaximumSize = new System.Drawing.Size(141, 39);
            this.sbShip.Name = "sbShip";
            this.sbShip.Size = new System.Drawing.Size(121, 27);
            this.sbShip.TabIndex = 12;
            this.sbShip.Text = "SHIP";
            this.sbShip.Click += new System.EventHandler(this.sbShip_ClickAsync);
            // 
            // teTrackingNo
            // 
            this.teTrackingNo.Location = new System.Drawing.Point(75, 42);
            this.teTrackingNo.MinimumSize = new System.Drawing.Size(0, 26);
            this.teTrackingNo.Name = "teTrackingNo";
            this.teTrackingNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.teTrackingNo.Properties.Appearance.Options.UseFont = true;
            this.teTrackingNo.Size = new System.Drawing.Size(359, 26);
            this.teTrackingNo.StyleController = this.layoutControl1;
            this.teTrackingNo.TabIndex = 5;
            // 
            // lueCarrier
            // 
            this.lueCarrier.Location = new System.Drawing.Point(75, 12);
            this.lueCarrier.MinimumSize = new System.Drawing.Size(0, 26);
            this.lueCarrier.Name = "lueCarrier";
            this.lueCarrier.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lueCarrier.Properties.Appearance.Options.UseFont = true;
            this.lueCarrier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCarrier.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.lueCarrier.Properties.DisplayMember = "Name";
            this.lueCarrier.Properties.NullText = "";
            this.lueCarrier.Properties.ValueMember = "Key";
            this.lueCarrier.Size = new System.Drawing.Size(359, 26);
            this.lueCarrier.StyleController = this.layoutControl1;
            this.lueCarrier.TabIndex = 4;
            this.lueCarrier.EditValueChanged += new System.EventHandler(this.lueCarrier_EditValueChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciCarrier,
            this.lciTrackingNo});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(446, 89);
            this.Root.TextVisible = false;
            // 
            // lciCarrier
            // 
            this.lciCarrier.Control = this.lueCarrier;
            this.lciCarrier.Location = new System.Drawing.Point(0, 0);
            this.lciCarrier.Name = "lciCarrier";
            this.lciCarrier.Size = new System.Drawing.Size(426, 30);
            this.lciCarrier.Text = "Carrier";
            this.lciCarrier.TextSize = new System.Drawing.Size(60, 13);
            // 
            // lciTrackingNo
            // 
            this.lciTrackingNo.Control = this.teTrackingNo;
            this.lciTrackingNo.Location = new System.Drawing.Point(0, 30);
            this.lciTrackingNo.Name = "lciTrackingNo";
            this.lciTrackingNo.Size = new System.Drawing.Size(426, 39);
            this.lciTrackingNo.Text = "Tracking No.";
            this.lciTrackingNo.TextSize = new System.Drawing.Size(60, 13);
            // 
            // xpCollection1
            // 
            this.xpCollection1.DisplayableProperties = "CarrierId;Code;Name;Adress;PostalCode;City;Province;CountryId;CompanyId;DeliveryD" +
    "ocumentsCollection";
            this.xpCollection1.ObjectType = typeof(RenviRen.Carriers);
            this.xpCollection1.Session = this.unitOfWork1;
            // 
            // orderCarrierFormBindingSource
            // 
            this.orderCarrierFormBindingSource.DataSource = typeof(TelleRen.OrderCarrierForm);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lcMessage);
            this.panel1.Controls.Add(this.sbCancel);
            this.panel1.Controls.Add(this.sbShip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 89);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(446, 64);
            this.panel1.TabIndex = 0;
            // 
            // lcMessage
            // 
            this.lcMessage.Location = new System.Drawing.Point(175, 6);
            this.lcMessage.Name = "lcMessage";
            this.lcMessage.Size = new System.Drawing.Size(108, 13);
            this.lcMessage.TabIndex = 13;
            this.lcMessage.Text = "Shipping in progress...";
            // 
            // sbCancel
            // 
            this.sbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sbCancel.ImageOptions.Image")));
            this.sbCancel.Location = new System.Drawing.Point(316, 29);
            this.sbCancel.MaximumSize = new System.Drawing.Size(141, 39);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(121, 27);
            this.sbCancel.TabIndex = 12;
            this.sbCancel.Text = "Cancel";
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // OrderCarrierForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(446, 153);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.panel1);
            this.Name = "OrderCarrierForm";
            this.Text = "Select Order Carrier";
            this.Load += new System.EventHandler(this.OrderCarrierForm_LoadAsync);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teTrackingNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCarrier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCarrier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTrackingNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitOfWork1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderCarrierFormBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion

		private async void OrderCarrierForm_LoadAsync(object sender, EventArgs e)
		{
            apiKey = SettingsHelper.GetSettingFromDataBase("Shipment", "APIKey", "APIKeyI of ShippyPro");
            // Replaces the designer session so the collection loads from the default connection
            // string; the schema must already exist.
            this.xpCollection1.Session = new DevExpress.Xpo.UnitOfWork(DevExpress.Xpo.XpoDefault.GetDataLayer(Defaults.ConnectionString, DevExpress.Xpo.DB.AutoCreateOption.SchemaAlreadyExists));

            var carriers = await retCarriersAsync();

            List<FinalCarrier> carriersList = new List<FinalCarrier>();
            // Local carriers with a non-empty ExternalCode are left out; the rest get external id
            // 0 and a null system, the pair the selection handler treats as a manual carrier.
            foreach (Carriers carrier in this.xpCollection1)
            {
                if (!string.IsNullOrEmpty(carrier.ExternalCode))
                {
                    continue;
                }
                carriersList.Add(new FinalCarrier(carrier.CarrierId, carrier.Name, 0, null));
            }

			int count = 0;
			if (carriers.Carriers != null)
			{
				foreach (KeyValuePair<string, CarrierInfo[]> carrier in carriers.Carriers)
				{
					foreach (CarrierInfo ci in carrier.Value)
					{
						count++;
						// An empty label falls back to the dictionary key the entry is grouped
						// under.
						string carrierName = !string.IsNullOrEmpty(ci.Label) ? ci.Label : carrier.Key;
						// A non-numeric CarrierID makes Convert.ToInt32 throw FormatException out
						// of this async void load handler.
						int externalCarrierId = Convert.ToInt32(ci.CarrierID);
						// The service id serves as both CarrierId and ExternalCarrierId, and "SHP"
						// keeps its Key apart from a local carrier with the same number.
						carriersList.Add(new FinalCarrier(externalCarrierId, carrierName, externalCarrierId, "SHP"));

					}
				}
			}
			// ValueMember is Key, so EditValue holds strings such as "SHP|123" or "|5".
			lueCarrier.Properties.DataSource = carriersList;
        }

        public async System.Threading.Tasks.Task<CarriersRoot> retCarriersAsync ()  {
            ShippyPro shippyPro = new ShippyPro(apiKey);
            var carriers = await shippyPro.GetCarriers();
            return carriers;
        }

        private void sbCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		private void lueCarrier_EditValueChanged(object sender, EventArgs e)
		{
			object externalSystem = lueCarrier.GetColumnValue(this.lueCarrier.Properties.Columns["ExternalSystem"]);
			// Resolves the selected Key back to its FinalCarrier; this is null when the editor is
			// cleared.
			object dataSourceRow = lueCarrier.Properties.GetDataSourceRowByKeyValue(lueCarrier.EditValue);
			var c = (FinalCarrier)dataSourceRow;
			if (c == null)
			{
				this.CarrierId = null;
				return;
			}
			this.CarrierId = c.CarrierId;
			this.shipment.CarrierName = c.Name;
			this.shipment.CarrierID = c.ExternalCarrierId;

			// Only local carriers, with external id 0 and no system, enable manual tracking entry.
			if (c.ExternalCarrierId == 0 && c.ExternalSystem == null)
			{
				lciTrackingNo.Enabled = true;
			}
			else
			{
				lciTrackingNo.Enabled = false;
				this.sbShip.Enabled = true;
			}
		}

		private async void sbShip_ClickAsync(object sender, EventArgs e)
		{
			// Throws before any button or label changes when a manual carrier is chosen but no
			// tracking number was typed.
			if (lciTrackingNo.Enabled && lueCarrier.EditValue != null && string.IsNullOrEmpty(teTrackingNo.Text))
			{
				throw new Exception("Insert the tracking number!");
			}

			this.sbShip.Enabled = false;
            this.sbCancel.Enabled = false;

            this.lcMessage.Visible = true;
			// Any typed tracking number with a selected carrier closes with OK without contacting
			// the service.
			if (!string.IsNullOrEmpty(teTrackingNo.Text) && lueCarrier.EditValue != null)
			{
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
				return;
			}

			try
			{
                ShippyPro shippyPro = new ShippyPro(apiKey);
                var sr = await shippyPro.Ship(shipment);
				// An empty tracking number becomes the local time as 14 digits, from year down to
				// second, so label files still get a name.
				if (sr.TrackingNumber == "")
				{
					sr.TrackingNumber = DateTime.Now.ToString("yyyyMMddHHmmss");
				}
				teTrackingNo.EditValue = sr.TrackingNumber;
				
				// The first label is saved as "<tracking>.pdf", and later ones as
				// "<tracking>-1.pdf", "<tracking>-2.pdf", and so on.
				for (int i = 0; i < sr.PDF.Length; i++)
				{
				    byte[] pdfBytes = Convert.FromBase64String(sr.PDF[i]);
					string suffix = i > 0 ? "-" + i.ToString() : "";
					string fileName = Path.Combine(sr.TrackingNumber + suffix + ".pdf");
					string path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
					string labelFolder = Path.GetFullPath(Path.Combine(path, "IPOS"));
					string fullPath = Path.GetFullPath(Path.Combine(labelFolder, fileName));
					// A tracking number with separators or ".." would resolve outside the IPOS
					// folder, so that case throws before anything is written.
					if (!string.Equals(Path.GetDirectoryName(fullPath), labelFolder, StringComparison.OrdinalIgnoreCase))
					{
						throw new InvalidOperationException("Invalid tracking number for label file name.");
					}
					// The IPOS folder under the user's documents is not created here, so it must
					// already exist.
					File.WriteAllBytes(fullPath, pdfBytes);
					// Opens each saved label with the shell's default PDF handler.
					Process.Start(fullPath);
				}

				this.DialogResult = System.Windows.Forms.DialogResult.OK;
			}
			catch (Exception ex)
			{
				// The inner message is logged to disk first; then the exception is reported and
				// the dialog is cancelled.
				if (ex.InnerException != null)
				{
                    LogHandling.LogMessageToDisk(ex.InnerException.Message);
                }
				ErrorHandling.HandleException(ex, Resources.CarrierRequestValidation_Shipping);
				DialogResult = DialogResult.Cancel;
			}
		}
	}

	/// <summary>
	/// Holds one lookup row, either a local carrier or a ShippyPro carrier.
	/// </summary>
	public class FinalCarrier
	{
		public int? CarrierId{get;set;}
        public string Name{get; set; }
		public int ExternalCarrierId { get; set; }
		public string ExternalSystem { get; set; }
		/// <summary>
		/// A local carrier with id 5 gives "|5", and a ShippyPro carrier 123 gives "SHP|123".
		/// </summary>
		public string Key { get { return ExternalSystem + "|" + CarrierId; } }

		public FinalCarrier(int? CarrierId, string Name, int ExternalCarrierId, string ExternalSystem)
		{
			this.CarrierId = CarrierId;
			this.Name = Name;
			this.ExternalCarrierId = ExternalCarrierId;
			this.ExternalSystem = ExternalSystem;
		}
	}

}
