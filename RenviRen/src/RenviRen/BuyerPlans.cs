/*
 * Holds a buyer plan header and turns the plan into purchase orders and reorder points.
 * ValidateAndGenerateOrders first checks that every plan product has a ProductId, throwing if not,
 * and only then rebuilds orders. It builds one purchase order per distinct logistic store, with
 * product and style lines whose quantities are summed from the BuyerPlanDetails of that store
 * group. Existing orders of the plan are reused after their quantities are zeroed, and new objects
 * that end with nothing to order are deleted again. GenerateReorderPoints separately adds
 * ReorderPoints for store and style pairs with a positive planned quantity.
 */
namespace RenviRen {
	using System.Linq;
	using DevExpress.Xpo;
	using DevExpress.Data.Filtering;
	using DevExpress.Xpo.DB;
	using System;
	using System.Collections.Generic;


	public class BuyerPlans : XPLiteObject {
		int fBuyerPlanId;
		[Key(true)]
		public int BuyerPlanId {
			get { return fBuyerPlanId; }
			set { SetPropertyValue<int>("BuyerPlanId", ref fBuyerPlanId, value); }
		}
		Companies fCompanyId;
		[Association(@"BuyerPlansReferencesCompanies")]
		public Companies CompanyId {
			get { return fCompanyId; }
			set { SetPropertyValue<Companies>("CompanyId", ref fCompanyId, value); }
		}
		string fName;
		[Size(1000)]
		public string Name {
			get { return fName; }
			set { SetPropertyValue<string>("Name", ref fName, value); }
		}
		Seasons fSeasonId;
		[Association(@"BuyerPlansReferencesSeasons")]
		public Seasons SeasonId {
			get { return fSeasonId; }
			set { SetPropertyValue<Seasons>("SeasonId", ref fSeasonId, value); }
		}
		Producers fProducerId;
		[Association(@"BuyerPlansReferencesProducers")]
		public Producers ProducerId {
			get { return fProducerId; }
			set { SetPropertyValue<Producers>("ProducerId", ref fProducerId, value); }
		}
		DateTime fCreateTime;
		public DateTime CreateTime {
			get { return fCreateTime; }
			set { SetPropertyValue<DateTime>("CreateTime", ref fCreateTime, value); }
		}
		SecuritySystemUser fCreateUserId;
		[Association(@"BuyerPlansReferencesSecuritySystemUser")]
		public SecuritySystemUser CreateUserId {
			get { return fCreateUserId; }
			set { SetPropertyValue<SecuritySystemUser>("CreateUserId", ref fCreateUserId, value); }
		}
		OrderTypes fOrderTypeId;
		[Association(@"BuyerPlansReferencesOrderTypes")]
		public OrderTypes OrderTypeId {
			get { return fOrderTypeId; }
			set { SetPropertyValue<OrderTypes>("OrderTypeId", ref fOrderTypeId, value); }
		}
		Companies fSupplierId;
		[Association(@"BuyerPlansReferencesCompanies1")]
		public Companies SupplierId {
			get { return fSupplierId; }
			set { SetPropertyValue<Companies>("SupplierId", ref fSupplierId, value); }
		}
		DateTime? fDeliveryStartDate;
		public DateTime? DeliveryStartDate {
			get { return fDeliveryStartDate; }
			set { SetPropertyValue<DateTime?>("DeliveryStartDate", ref fDeliveryStartDate, value); }
		}
		DateTime? fDeliveryEndDate;
		public DateTime? DeliveryEndDate {
			get { return fDeliveryEndDate; }
			set { SetPropertyValue<DateTime?>("DeliveryEndDate", ref fDeliveryEndDate, value); }
		}
		DateTime? fCertifyTime;
		public DateTime? CertifyTime {
			get { return fCertifyTime; }
			set { SetPropertyValue<DateTime?>("CertifyTime", ref fCertifyTime, value); }
		}
		SecuritySystemUser fCertifyUserId;
		[Association(@"BuyerPlansReferencesSecuritySystemUser1")]
		public SecuritySystemUser CertifyUserId {
			get { return fCertifyUserId; }
			set { SetPropertyValue<SecuritySystemUser>("CertifyUserId", ref fCertifyUserId, value); }
		}
		PurchaseOrderTypes fPurchaseOrderTypeId;
		[Association(@"BuyerPlansReferencesPurchaseOrderTypes")]
		public PurchaseOrderTypes PurchaseOrderTypeId {
			get { return fPurchaseOrderTypeId; }
			set { SetPropertyValue<PurchaseOrderTypes>("PurchaseOrderTypeId", ref fPurchaseOrderTypeId, value); }
		}
		PurchaseOrderStates fPurchaseOrderStateId;
		[Association(@"BuyerPlansReferencesPurchaseOrderStates")]
		public PurchaseOrderStates PurchaseOrderStateId {
			get { return fPurchaseOrderStateId; }
			set { SetPropertyValue<PurchaseOrderStates>("PurchaseOrderStateId", ref fPurchaseOrderStateId, value); }
		}
		PaymentTypes fPaymentTypeId;
		[Association(@"BuyerPlansReferencesPaymentTypes")]
		public PaymentTypes PaymentTypeId {
			get { return fPaymentTypeId; }
			set { SetPropertyValue<PaymentTypes>("PaymentTypeId", ref fPaymentTypeId, value); }
		}
		DateTime fPaymentDate;
		public DateTime PaymentDate {
			get { return fPaymentDate; }
			set { SetPropertyValue<DateTime>("PaymentDate", ref fPaymentDate, value); }
		}
		Carriers fCarrierId;
		[Association(@"BuyerPlansReferencesCarriers")]
		public Carriers CarrierId {
			get { return fCarrierId; }
			set { SetPropertyValue<Carriers>("CarrierId", ref fCarrierId, value); }
		}
		Currencies fCurrencyId;
		[Size(3), Association(@"BuyerPlansReferencesCurrencies")]
		public Currencies CurrencyId {
			get { return fCurrencyId; }
			set { SetPropertyValue<Currencies>("CurrencyId", ref fCurrencyId, value); }
		}
		string fDeliveryTerm;
		public string DeliveryTerm {
			get { return fDeliveryTerm; }
			set { SetPropertyValue<string>("DeliveryTerm", ref fDeliveryTerm, value); }
		}
		bool fUseSizeMultiplier;
		public bool UseSizeMultiplier {
			get { return fUseSizeMultiplier; }
			set { SetPropertyValue<bool>("UseSizeMultiplier", ref fUseSizeMultiplier, value); }
		}
		ClusterCategories fClusterCategoryId;
		[Association(@"BuyerPlansReferencesClusterCategories")]
		public ClusterCategories ClusterCategoryId {
			get { return fClusterCategoryId; }
			set { SetPropertyValue<ClusterCategories>("ClusterCategoryId", ref fClusterCategoryId, value); }
		}
		/// <summary>
		/// Besides being stored, the designer's Oid becomes CreateUserId of every purchase order
		/// created here; with no designer an empty Guid is used instead.
		/// </summary>
		[Association(@"BuyerPlansReferencesSecuritySystemUser2")]
		SecuritySystemUser fDesigner;
		public SecuritySystemUser Designer {
			get { return fDesigner; }
			set { SetPropertyValue<SecuritySystemUser>("Designer", ref fDesigner, value); }
		}
		[Association(@"BuyerPlanProductsReferencesBuyerPlans")]
		public XPCollection<BuyerPlanProducts> BuyerPlanProductsCollection { get { return GetCollection<BuyerPlanProducts>("BuyerPlanProductsCollection"); } }
		[Association(@"BuyerPlanStoresReferencesBuyerPlans")]
		public XPCollection<BuyerPlanStores> BuyerPlanStoresCollection { get { return GetCollection<BuyerPlanStores>("BuyerPlanStoresCollection"); } }
		[Association(@"PurchaseOrdersReferencesBuyerPlans")]
		public XPCollection<PurchaseOrders> PurchaseOrdersCollection { get { return GetCollection<PurchaseOrders>("PurchaseOrdersCollection"); } }

		public BuyerPlans(Session session) : base(session) { }

		[NonPersistent]
		public decimal DefaultVatRate { get; set; }
		/// <summary>
		/// Validation must run first: it throws before any order object is touched, so a plan with
		/// an ungenerated product leaves existing orders unchanged.
		/// </summary>
		public void ValidateAndGenerateOrders()
		{
			ValidateWithException();
			GenerateOrders();
		}

		/// <summary>
		/// Creates a ReorderPoints record for each store and style in the plan that has a positive
		/// quantity and no record yet. Existing records are left as they are, so their min and max
		/// are not updated from the plan.
		/// </summary>
		public void GenerateReorderPoints()
		{
			foreach (var bps in BuyerPlanStoresCollection)
			{
				// Stores with a weight ratio of zero or less are skipped entirely, even if they
				// have detail quantities.
				if (bps.WeightRatio > 0)
				{
					var bpsds = bps.BuyerPlanDetailsCollection.Where(x => x.Quantity > 0);
					foreach (var bpsd in bpsds)
					{
						// Looked up by the store of the detail's plan store and the style of its
						// plan style. Both references must be set, or this line throws a
						// NullReferenceException.
						var reorderPoint = Session.FindObject<ReorderPoints>(CriteriaOperator.Parse("StoreId=? AND StyleId=?", bpsd.BuyerPlansStoreId.StoreId, bpsd.BuyerPlanStyleId.StyleId));
						if (reorderPoint == null)
						{
							reorderPoint = new ReorderPoints(Session);
							reorderPoint.StoreId = bpsd.BuyerPlansStoreId.StoreId;
							reorderPoint.StyleId = bpsd.BuyerPlanStyleId.StyleId;
							// A new point starts with min and max both equal to the planned
							// quantity, e.g. a detail of 6 gives a range of 6 to 6.
							reorderPoint.MinQuantity = bpsd.Quantity;
							reorderPoint.MaxQuantity = bpsd.Quantity;
							reorderPoint.ModifyTime = DateTime.Now;
						}
					}
				}
			}
		}




		/// <summary>
		/// Throws a plain Exception on the first product without a ProductId; an empty product
		/// collection passes.
		/// </summary>
		private void ValidateWithException()
		{

			foreach (var bpp in BuyerPlanProductsCollection)
			{
				if (bpp.ProductId == null)
					throw new Exception("All products must be generated before certifying the buyer plan.");
			}
		}

		private IEnumerable<BuyerPlanStores> GetFirstLogisticStore(XPCollection<BuyerPlanStores> buyerPlanStores)
		{

			if (buyerPlanStores == null || buyerPlanStores.Count == 0)
			{
				return Enumerable.Empty<BuyerPlanStores>();
			}



			return buyerPlanStores
				.Where(bps => bps.LogisticStoreId != null && bps.LogisticStoreId.StoreId > 0)
						.GroupBy(bps => bps.LogisticStoreId.StoreId)
						.Select(bps => bps.First());
		}

		private PurchaseOrders CreatePurchaseOrderHeader(Stores store)
		{
			PurchaseOrders purchaseOrders = new PurchaseOrders(Session)
			{
				PurchaseOrderGuid = Guid.NewGuid(),
				BuyerPlanId = this,
				CreateTime = DateTime.Now,
				CreateUserId = Designer != null ? Designer.Oid : new Guid(),
				CurrencyId = CurrencyId,
				DeliveryEndDate = DeliveryEndDate,
				DeliveryStartDate = DeliveryStartDate,
				ModifyTime = DateTime.Now,
				Name = Name,
				PaymentDate = PaymentDate,
				PaymentTypeId = PaymentTypeId,
				PurchaseOrderTypeId = PurchaseOrderTypeId,
				PurchaseOrderStateId = (
				Session.FindObject<PurchaseOrderStates>(CriteriaOperator.Parse("Code = 'CRT'"))
				?? Session.FindObject<PurchaseOrderStates>(CriteriaOperator.Parse("Code = 'CNF'"))),
				SeasonId = SeasonId,
				SupplierId = SupplierId,
				StoreId = store,
			};

			return purchaseOrders;
		}

		/// <summary>
		/// Rebuilds the plan's purchase orders in place, one per logistic store group. It first
		/// zeroes old quantities, then refreshes headers, then sums detail quantities into product
		/// and style lines.
		/// </summary>
		private void GenerateOrderForEachStore()
		{
			// Loads every order that already points at this plan, so reruns update those orders
			// rather than adding new ones beside them.
			var currentPurchaseOrders = new XPCollection<PurchaseOrders>(
				Session,
				CriteriaOperator.Parse("BuyerPlanId = ?", this)
			);

			// Zeroing first matters for any product or style line that the loop below no longer
			// reaches, such as one for a logistic store that left the plan. Such a line ends at 0
			// instead of keeping its old quantity.
			foreach (var purchaseOrder in currentPurchaseOrders)
			{
				foreach (var purchaseOrderProduct in purchaseOrder.PurchaseOrderProductsCollection)
				{
					purchaseOrderProduct.Quantity = 0;
					foreach (var purchaseOrderStyle in purchaseOrderProduct.PurchaseOrderStylesCollection)
						purchaseOrderStyle.Quantity = 0;
				}
			}

			// Plan stores sharing a LogisticStoreId form one group. Stores with none form a group
			// whose key is null, and the order for that group gets a null StoreId.
			var stores = BuyerPlanStoresCollection
				.GroupBy(x => x.LogisticStoreId);

			foreach (var storeGroup in stores)
			{
				Stores logisticStore = storeGroup.Key;

				// Matches by reference: XPO keeps one object per key within a Session, so an order
				// for the same logistic store compares equal.
				var purchaseOrder = currentPurchaseOrders
					.FirstOrDefault(x => x.StoreId == logisticStore);

				if (purchaseOrder == null)
				{
					purchaseOrder = new PurchaseOrders(Session)
					{
						PurchaseOrderGuid = Guid.NewGuid(),
						BuyerPlanId = this,
						CreateTime = DateTime.Now,
						CreateUserId = Designer != null ? Designer.Oid : new Guid(),
						StoreId = logisticStore
					};
				}

				// Header fields are copied from the plan on every run, for reused and new orders
				// alike, so later edits to the plan reach existing orders.
				purchaseOrder.SupplierId = SupplierId;
				purchaseOrder.CurrencyId = CurrencyId;
				purchaseOrder.DeliveryEndDate = DeliveryEndDate;
				purchaseOrder.DeliveryStartDate = DeliveryStartDate;
				purchaseOrder.ModifyTime = DateTime.Now;
				purchaseOrder.Name = Name;
				purchaseOrder.PaymentDate = PaymentDate;
				purchaseOrder.PaymentTypeId = PaymentTypeId;
				purchaseOrder.PurchaseOrderTypeId = PurchaseOrderTypeId;
				// Prefers the state with code CRT and falls back to CNF; if neither exists, the
				// state becomes null.
				purchaseOrder.PurchaseOrderStateId = (
					Session.FindObject<PurchaseOrderStates>(CriteriaOperator.Parse("Code = 'CRT'"))
					?? Session.FindObject<PurchaseOrderStates>(CriteriaOperator.Parse("Code = 'CNF'"))
				);
				purchaseOrder.SeasonId = SeasonId;

				int totalStylesForStore = 0;

				foreach (BuyerPlanProducts bpProduct in BuyerPlanProductsCollection)
				{
					// Reuses the order line for the same product, keyed on the ProductId that
					// validation has already checked is set.
					PurchaseOrderProducts orderProduct = purchaseOrder.PurchaseOrderProductsCollection
						.FirstOrDefault(x => x.ProductId == bpProduct.ProductId);

					if (orderProduct == null)
					{
						orderProduct = new PurchaseOrderProducts(Session)
						{
							PurchaseOrderProductGuid = Guid.NewGuid(),
							PurchaseOrderGuid = purchaseOrder,
							ProductId = bpProduct.ProductId
						};
					}

					orderProduct.GrossUnitValueVatExcluded = bpProduct.UnitCostVatExcluded;
					orderProduct.Discount1 = bpProduct.DiscountPercent1;
					orderProduct.Discount2 = bpProduct.DiscountPercent2;
					orderProduct.Discount3 = 0;
					// Reset before summing because the line's quantity is rebuilt below from its
					// styles alone.
					orderProduct.Quantity = 0;
					orderProduct.DeliveryDate = DeliveryStartDate;
					orderProduct.NetUnitValueVatExcluded = bpProduct.NetUnitCostVatExluded;

					foreach (BuyerPlanStyles bpStyle in bpProduct.BuyerPlanStylesCollection)
					{
						// Sums only the details whose plan store belongs to this logistic group.
						// For example, details of 3 and 2 at two stores of logistic store L and 4
						// at a store of M give 5 for L's order and 4 for M's.
						int quantity = bpStyle.BuyerPlanDetailsCollection
								.Where(x => x.BuyerPlansStoreId.LogisticStoreId == logisticStore)
								.Sum(x => x.Quantity);

						PurchaseOrderStyles orderStyle = orderProduct.PurchaseOrderStylesCollection
							.FirstOrDefault(x => x.StyleId == bpStyle.StyleId);

						// A missing style line is created only when there is something to order.
						// An existing one is overwritten even with 0, so it stays on the order at
						// zero.
						if (orderStyle == null)
						{
							if (quantity > 0)
							{
								orderStyle = new PurchaseOrderStyles(Session)
								{
									PurchaseOrderStyleGuid = Guid.NewGuid(),
									PurchaseOrderProductGuid = orderProduct,
									StyleId = bpStyle.StyleId,
									Quantity = quantity
								};
							}
						}
						else
						{
							orderStyle.Quantity = quantity;
						}

						// The store total decides below whether a new order is kept, and the
						// product total decides whether a new product line is kept.
						totalStylesForStore += quantity;
						orderProduct.Quantity += quantity;
					}

					// Only lines created in this run are removed when empty; lines already stored
					// stay with quantity 0.
					if (Session.IsNewObject(orderProduct) && orderProduct.Quantity == 0)
					{
						orderProduct.Delete();
					}
				}

				// The same rule applies to the order itself: a new order with no quantity across
				// all products is deleted, while an existing one is kept.
				if (Session.IsNewObject(purchaseOrder) && totalStylesForStore == 0)
				{
					purchaseOrder.Delete();
				}
			}
		}


		/// <summary>
		/// Delegates to the per-store generation; ValidateAndGenerateOrders calls it only after
		/// validation passes.
		/// </summary>
		private void GenerateOrders()
		{
			GenerateOrderForEachStore();
		}

	}

}
