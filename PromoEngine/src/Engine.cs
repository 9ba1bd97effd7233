/*
 * Computes promotion, item-template and voucher discounts for a ShoppingCart as Effect records on
 * the cart and its rows, and validates and redeems vouchers in the database. ApplyPromotions takes
 * store and contact from the cart, validates vouchers, loads product data, clears earlier effects,
 * loads promotions and per-style details into a typed dataset, applies template prices and voucher
 * discounts, checks each promotion's triggers and dispatches by effect category, then spreads
 * receipt discounts over the rows. One SqlConnection, shared by the table adapters and commands,
 * is opened and closed around each database step. The vouchers list and triggerVoucherCode carry
 * state from validation into trigger checks and effects.
 */
namespace PromoEngine
{
    #region Using Directives
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Security.Cryptography;
    using System.Text;
    using PromoEngine.Vouchers;
    using System.Linq;

    #endregion

    /// <summary>
    /// State persists across calls on one instance: the dataset, the vouchers list, the load time
    /// and the cart reference stay, while ApplyPromotions rebuilds the cart's effects each time it
    /// runs. Methods open the one shared connection themselves, so two of them running at once on
    /// the same instance would collide on it.
    /// </summary>
    public class Engine
    {
        #region Promo Types
        //*** Cart level / Cart value ***
        private const string PROMO_ProductDiscountValue = "PDV";        //discount €
        private const string PROMO_ProductDiscountPercentage = "PD%";   //discount %
        private const string PROMO_ProductPriceCut = "PPC";             //new price
        private const string PROMO_ProductNewPrice = "PNP";             //new price
        /// <summary>
        /// Dispatched only when NxMPromoProductQty is set and positive.
        /// </summary>
        private const string PROMO_NxM = "NxM";                         //promo quantity
        private const string PROMO_Combo = "CMB";                       //combination of products
        /// <summary>
        /// Recognised by the dispatch switch, but no effect method is called for it.
        /// </summary>
        private const string PROMO_MixAndMatch = "M&M";

        //*** Cart value ***
        private const string PROMO_ReceiptDiscountValue = "RDV";                  //discount inside the shopping cart
        private const string PROMO_ReceiptDiscountPercentage = "RD%";
        /// <summary>
        /// Produces an EffectVoucher request on the cart rather than a discount.
        /// </summary>
        private const string PROMO_VoucherValue = "VDV";
        /// <summary>
        /// Matched in the dispatch switch with no action.
        /// </summary>
        private const string PROMO_VoucherPercentage = "VD%";
        /// <summary>
        /// Routed to ApplyPromoMessageEfects, whose body is empty.
        /// </summary>
        private const string PROMO_PromoMessage = "PM";                 //no action, just send a message
        /// <summary>
        /// Applied only when the promotion also names a card type.
        /// </summary>
        private const string PROMO_FidelityPoints = "FC";               //fidelity points
        #endregion Promo Types

        #region Voucher Redemption Types

        /// <summary>
        /// Stamped as EffectCategory on cart effects built from VDV and VDP vouchers;
        /// ApplyPromotions spreads effects with these categories over the rows at the end.
        /// </summary>
        private const string VOUCHER_RedemptionValue = "VRV";
        private const string VOUCHER_RedemptionPercentage = "VR%";

        #endregion
        #region Member variables

        /// <summary>
        /// Connection string for the local database, also used to load the Contact for criteria
        /// checks and handed to VoucherInfoHelper.
        /// </summary>
        string ConnectionString { get; set; }

        /// <summary>
        /// Only handed to VoucherInfoHelper.
        /// </summary>
        string CentralConnectionString { get; set; }

        /// <summary>
        /// Store filter for adapter fills and queries; ApplyPromotions replaces it with the cart's
        /// StoreId when that is non-zero.
        /// </summary>
        int storeId { get; set; }

        /// <summary>
        /// Set to 0 at construction and passed, as is, to the promotion fills and to
        /// VoucherInfoHelper.
        /// </summary>
        int CashRegister { get; set; }

        /// <summary>
        /// Time of the last LoadPromotions; RetrievePromotionsForCartItems consults it before
        /// fetching details.
        /// </summary>
        DateTime LoadPromotionsTime;

        /// <summary>
        /// Typed dataset holding promotions, per-style promotion details, combo groups and item
        /// templates; its tables are cleared and refilled during each ApplyPromotions.
        /// </summary>
        PromoDataSet promoDataSet;

        /// <summary>
        /// Single connection assigned to the table adapters and the commands; each method that
        /// opens it closes it in a finally block, so it is closed between steps.
        /// </summary>
        SqlConnection sqlConnection;

        /// <summary>
        /// Cart of the current ApplyPromotions call, read and modified by the effect methods.
        /// </summary>
        ShoppingCart cart;

        /// <summary>
        /// Vouchers accepted by the last ValidateVouchers call; the list is cleared at the start of
        /// each validation and read by ApplyVoucherEffects and by the voucher trigger check.
        /// </summary>
        List<VoucherInfo> vouchers = new List<VoucherInfo>();
        
        /// <summary>
        /// These adapters fill promoDataSet; InitialiazePromoEngine points all five at
        /// sqlConnection.
        /// </summary>
        PromoDataSetTableAdapters.PromotionsTableAdapter taPromo =
            new PromoDataSetTableAdapters.PromotionsTableAdapter();
        PromoDataSetTableAdapters.PromotionDetailsTableAdapter taPromoDetails =
            new PromoDataSetTableAdapters.PromotionDetailsTableAdapter();
        PromoDataSetTableAdapters.ComboGroupsTableAdapter taComboGroups =
            new PromoDataSetTableAdapters.ComboGroupsTableAdapter();
        PromoDataSetTableAdapters.ItemTemplatesTableAdapter taItemTemplates =
            new PromoDataSetTableAdapters.ItemTemplatesTableAdapter();
        PromoDataSetTableAdapters.ItemTemplateDetailsTableAdapter taItemTemplateDetails =
            new PromoDataSetTableAdapters.ItemTemplateDetailsTableAdapter();

        /// <summary>
        /// Code of the validated voucher that met the current promotion's voucher trigger;
        /// CheckTriggers resets it per promotion and the effect builders copy it onto the effects
        /// they create.
        /// </summary>
        string triggerVoucherCode;

        List<PromoDataSet.PromotionsRow> promoMessagesList = new List<PromoDataSet.PromotionsRow>();

        StringBuilder promoMessage = new StringBuilder();


        /// <summary>
        /// Looks up voucher and generator data for ValidateVouchers.
        /// </summary>
        VoucherInfoHelper voucherInfoHelper;

        /// <summary>
        /// Contact loaded by ContactId when a promotion has a criteria string; replaced for each
        /// such promotion.
        /// </summary>
        Contact contactE;

        #endregion

        #region ctor

        public Engine(string connectionString, string centralConnectionString, int storeId)
        {
            InitialiazePromoEngine(connectionString, centralConnectionString, storeId, ContactId);
        }

        /// <summary>
        /// A contact id passed here can later be replaced by the cart's ContactId in
        /// ApplyPromotions.
        /// </summary>
        public Engine(string connectionString, string centralConnectionString, int storeId, Guid? contactId)
        {
            InitialiazePromoEngine(connectionString, centralConnectionString, storeId, contactId);
        }

        /// <summary>
        /// Builds the shared connection and an empty dataset; CashRegister is set to 0 before
        /// VoucherInfoHelper is constructed, so the helper receives 0.
        /// </summary>
        void InitialiazePromoEngine(string connectionString, string centralConnectionString, int storeId, Guid? contactId)
        {
            this.ConnectionString = connectionString;
            this.CentralConnectionString = centralConnectionString;
            this.storeId = storeId;
            this.CashRegister = 0;
            this.ContactId = contactId;

            this.sqlConnection = new SqlConnection(connectionString);
            this.promoDataSet = new PromoDataSet();

            // The chained assignment gives the five adapters the same connection object, so their
            // fills share open and close state with the SqlCommand objects built in the methods.
            this.taPromo.Connection = this.taPromoDetails.Connection =
                this.taComboGroups.Connection = this.taItemTemplates.Connection =
                this.taItemTemplateDetails.Connection = this.sqlConnection;

            voucherInfoHelper = new VoucherInfoHelper(connectionString, centralConnectionString, storeId, CashRegister);
        }
        #endregion

        #region Public Functions

        /// <summary>
        /// Used by the criteria checks and stored on generated vouchers; the contact-cluster check
        /// reads cart.ContactId instead.
        /// </summary>
        public Guid? ContactId { get; set; }

        /// <summary>
        /// Returns a voucher only when validation left exactly one in the list, as after
        /// ValidateVoucher with one code; with none or several it returns null.
        /// </summary>
        public VoucherInfo ValidatedVoucher
        {
            get
            {
                if (vouchers.Count == 1)
                    return vouchers.First();
                return null;
            }
        }

        ///<summary>
        ///Get promotions from database
        ///</summary>
        private void LoadPromotions()
        {
            // taPromo has ClearBeforeFill turned off just below, so these explicit Clear calls are
            // what empty the tables before refilling; details are cleared here too and fetched
            // again per style later.
            this.promoDataSet.PromotionDetails.Clear();
            this.promoDataSet.ComboGroups.Clear();
            this.promoDataSet.Promotions.Clear();

            this.taPromo.ClearBeforeFill = false;
            this.taPromo.Connection = this.sqlConnection;

            // Promotions and combo groups are fetched for the current store and cash register;
            // promotion details are not loaded here.
            this.taPromo.Fill(this.promoDataSet.Promotions, this.storeId, this.CashRegister);
            this.taComboGroups.Fill(this.promoDataSet.ComboGroups, this.storeId, this.CashRegister);

            // Recorded so RetrievePromotionsForCartItems can tell how old the loaded promotions
            // are.
            LoadPromotionsTime = DateTime.Now;
        }

        public void ApplyPromotions(ShoppingCart cart)
        {
            // A null cart is rejected before any state changes.
            if (cart == null)
                throw new PromoException("Shopping cart is null");

            this.cart = cart;

            // Queries later in this call use the cart's store when it has one, otherwise the store
            // given at construction.
            if (cart.StoreId != 0)
                this.storeId = cart.StoreId;

            if (cart.ContactId.HasValue)
                this.ContactId = cart.ContactId;

            ApplyListPriceDiscounts();

            // Validate cart vouchers

            ValidateVouchers(this.cart.CartVouchers);

            // Retrieve details about the products in the shopping cart
            RetrieveCartItemsProperties(this.cart);

            // DistributeReceiptDiscount adds to DistributedDiscount, so zeroing it first keeps a
            // repeated call on the same cart from stacking receipt shares.
            ResetReceiptDistributedDiscounts();

            // Removes earlier effects and restores prices so a repeated call starts from the
            // original values, while keeping cart effects caused by ItemListPrice.
            ClearPromotionEffects();

            // Get the promotions
            this.LoadPromotions();

            //Get promotion details for shopping cart items
            this.RetrievePromotionsForCartItems();

            //Apply item template effects
            this.ApplyItemTemplateEffects();

            // Apply redeemed voucher value
            ApplyVoucherEffects();

            // Check all the promotions in the list
            foreach (PromoDataSet.PromotionsRow pr in this.promoDataSet.Promotions)
            {
                // Promotions are checked in dataset row order; because the exclusivity tests look
                // at effects already on the rows, an earlier exclusive promotion can keep later
                // ones off the same rows.
                CheckTriggers(pr);
            }

            // Runs after every promotion so that trigger-only vouchers have had their chance to be
            // attached to a promotion effect; a voucher still unused throws.
            CheckVoucherEffects();

            // Distribute the cart level discounts on the items
            foreach (Effect effect in this.cart.Effects)
            {
                // Cart effects caused by ItemListPrice or carrying a voucher-redemption category
                // are spread last, once every row-level effect exists; percentage voucher effects
                // already hold a money amount computed in AddVoucherEffect.
                if (effect.DiscountCauseId == DiscountCause.ItemListPrice || effect.EffectCategory == VOUCHER_RedemptionValue || effect.EffectCategory == VOUCHER_RedemptionPercentage)
                    DistributeReceiptDiscount(effect);
            }
        }

        private void ApplyVoucherEffects()
        {
            foreach (VoucherInfo voucher in vouchers)
            {
                // A cart effect already carrying this voucher's code makes this throw; for
                // example, if the same code was validated twice, the first pass adds a VDV or VDP
                // effect with that code and the second pass throws.
                foreach (Effect effect in cart.Effects)
                {
                    if (effect.TriggerVoucherCode == voucher.VoucherCode)
                        throw new Exception("Buono già inserito!");
                }

                // TRG vouchers add nothing here; they count only if a promotion's
                // TriggerVoucherGeneratorId matches them in CheckTriggers. VDV and VDP add a cart
                // effect, and any other category throws.
                var category = voucher.Generator.Category;

                switch (category)
                {
                    case VoucherCategory.TRG:
                        // Solo se il voucher attiva una promo deve avere effetto e verrà gestito log ciclo sulle promozioni
                        break;
                    case VoucherCategory.VDP:                        
                    case VoucherCategory.VDV:
                        AddVoucherEffect(voucher);
                        break;
                    default:
                        throw new Exception("Cannot apply voucher, its category does not allow it to be used in the shopping cart. " + voucher.VoucherCode);
                }
            }
        }

        private Effect AddVoucherEffect(VoucherInfo voucher)
        {            
            // RowNumber continues the cart effect numbering, and PromotionId stays null, so
            // UpdateCartPromoEffects never folds promotion discounts into this effect. A
            // non-cumulative generator marks it exclusive; the generator's discount cause is used
            // when set, otherwise the generic voucher cause.
            Effect effect = new Effect
            {
                RowNumber = cart.Effects.Count + 1,
                PromotionId = null,
                PromotionName = voucher.Generator.DiscountCauseName,
                PromotionCode = voucher.Generator.DiscountCauseCode,
                IsExclusivePromotion = !voucher.Generator.Cumulative,
                RowDiscountValue = 0,
                FidelityPoints = 0,
                EffectCategory = null,
                TriggerVoucherCode = voucher.VoucherCode,
                DiscountCauseId = voucher.Generator.DiscountCauseId != null ? (int)voucher.Generator.DiscountCauseId : DiscountCause.Voucher
            };

            // effectInstance refers to the same object, so the category and amount set below land
            // on the effect that is added.
            var effectInstance = effect;

            switch (voucher.Generator.Category)
            {
                case VoucherCategory.VDV:
                    effectInstance.EffectCategory = VOUCHER_RedemptionValue;
                    // A value voucher's Amount is used directly as the discount.
                    effectInstance.RowDiscountValue = voucher.Amount;
                    break;
                case VoucherCategory.VDP:
                    effectInstance.EffectCategory = VOUCHER_RedemptionPercentage;
                    // Amount is a percentage, e.g. 10 on a cart net total of 59.99: discount 0.10,
                    // ApplyDiscount gives Round(53.991) = 53.99, so the effect is 6.00. The total
                    // is read before the promotions of this call run.
                    decimal discount = voucher.Amount / 100;
                    effectInstance.RowDiscountValue = cart.TotalNetValueVatIncluded - ApplyDiscount(cart.TotalNetValueVatIncluded, discount);
                    break;
                default:
                    throw new PromoException("Invalid category");
            }

            // Only the cart effect is added here; ApplyPromotions spreads it over the rows at the
            // end.
            this.cart.Effects.Add(effectInstance);
            return effectInstance;
        }

        private void ApplyListPriceDiscounts()
        {
            foreach (CartItem item in this.cart.Items)
            {
                if (item.Quantity < 0)
                    continue;
            }
        }

        private void ApplyItemTemplateEffects()
        {            
            // Template rows whose template has its own positive Price are collected for kit
            // pricing; the others get a price from the template detail matching their RowType.
            List<CartItem> templateItems = new List<CartItem>();
            decimal totalOriginalValue = 0;
            PromoDataSet.ItemTemplatesRow itemTemplate = null;
            decimal totalDiscount;

            foreach (CartItem item in this.cart.Items)
            {
                if (string.IsNullOrEmpty(item.ItemTemplateCode))
                    continue;

                if (!item.CanApplyPromotions)
                    continue;
                
                if (item.Quantity < 0)
                    continue;

                itemTemplate = GetItemTemplate(item.ItemTemplateCode);                

                // ExclusivePromotionId = -1 makes the item-level promotions, NxM and fidelity
                // points skip these rows, since they test for a non-null id.
                if (!itemTemplate.IsPriceNull() && itemTemplate.Price > 0)
                {
                    item.ExclusivePromotionId = -1;
                    templateItems.Add(item);
                }
                else
                {
                    // Detail chosen by the row's RowType; null when the template has none for it.
                    var itemTemplateDetail = GetItemTemplateDetail(itemTemplate, item.RowType);

                    if (itemTemplateDetail != null && !itemTemplateDetail.IsPriceNull() && itemTemplateDetail.Price > 0)
                    {
                        item.ExclusivePromotionId = -1;
                        // Example: gross unit price 25.00 and detail price 19.90 give a 5.10
                        // template effect, which is exclusive, so receipt and combo promotions
                        // also skip the row.
                        decimal positionDiscountValue = item.GrossUnitValueVatIncluded - itemTemplateDetail.Price;

                        if (positionDiscountValue > 0)
                        {
                            AddItemTemplateEffect(itemTemplate, item, positionDiscountValue, 0); //not distributing discount on position
                        }
                        else
                        {
                            // A detail price at or above the current gross price replaces that
                            // price instead of creating an effect.
                            item.GrossUnitValueVatIncluded = itemTemplateDetail.Price;
                        }
                    }
                }
            }

            // Collected rows are grouped by template code; each group's value is the sum of rows
            // rounded to cents, e.g. 30.00 + 20.00 = 50.00 against a template price of 40.00
            // leaves a 10.00 discount to share.
            foreach (var templateKit in templateItems.GroupBy(i => i.ItemTemplateCode))
            {
                itemTemplate = GetItemTemplate(templateKit.Key);
                totalOriginalValue = templateKit.Sum(i => Math.Round(i.Quantity * i.GrossUnitValueVatIncluded, 2));

                // A zero total is skipped, which also keeps the proportional split from dividing
                // by zero.
                if (totalOriginalValue > 0)
                {
                    totalDiscount = totalOriginalValue - itemTemplate.Price;

                    DistributeDiscountInsideTemplate(itemTemplate, templateKit.ToList(), totalOriginalValue, totalDiscount);
                }
            }
        }

        private PromoDataSet.ItemTemplateDetailsRow GetItemTemplateDetail(PromoDataSet.ItemTemplatesRow itemTemplate, string rowType)
        {
            // Returns the first detail row whose RowType equals rowType.
            PromoDataSet.ItemTemplateDetailsRow[] itemTemplateDetails = itemTemplate.GetItemTemplateDetailsRows();

            foreach (var itemTemplateDetail in itemTemplateDetails)
            {
                if (itemTemplateDetail.RowType == rowType)
                {
                    return itemTemplateDetail;
                }
            }
            return null;
        }


        private void ClearPromotionEffects()
        {
            ResetShoppingCartEffects();
            ResetItemEffects();
        }

        private void ResetShoppingCartEffects()
        {
            // Only cart effects caused by ItemListPrice survive; promotion and voucher effects are
            // rebuilt later in the call.
            this.cart.Effects.RemoveAll(item => (item.DiscountCauseId != DiscountCause.ItemListPrice));
        }

        private void ResetItemEffects()
        {
            foreach (CartItem item in this.cart.Items)
            {
                // Every row loses its effects and exclusivity mark, but price, row discount and
                // category are restored only on rows that accept promotions, so other rows keep
                // the caller's values.
                item.Effects.Clear();
                item.ExclusivePromotionId = null;

                if (item.CanApplyPromotions)
                {
                    item.GrossUnitValueVatIncluded = item.OriginalUnitValueVatIncluded;
                    item.RowDiscountValue = 0;
                    item.EffectCategory = null;
                }
            }
        }

        /// <summary>
        /// Check if all the input vouchers are used.
        /// If a voucher is not used by any effect it is not valid.
        /// </summary>
        private void CheckVoucherEffects()
        {
            // A voucher counts as used when some cart effect carries its code, set either by
            // AddVoucherEffect or by a promotion it triggered; the first unused one throws with
            // its code.
            foreach (CartVoucher cv in this.cart.CartVouchers)
            {
                bool voucherFound = false;

                foreach (Effect effect in this.cart.Effects)
                {
                    if (effect.TriggerVoucherCode == cv.VoucherCode)
                    {
                        voucherFound = true;
                        break;
                    }
                }

                if (!voucherFound)
                    throw new PromoException(string.Format(Properties.Resources.WorkOrderSaleVoucherNotValid, cv.VoucherCode));
            }
        }

        private string MapVoucherCategory(VoucherCategory category)
        {
            // Produces the category code written back onto CartVoucher: VDV, VPV and VDP share one
            // code, TRG has its own, and GFT and anything unlisted fall back to the GFT code.
            switch (category)
            {
                case VoucherCategory.GFT:
                    return "GFT";
                case VoucherCategory.TRG:
                    return "COD";
                case VoucherCategory.VDV:
                    return "VAL";
                case VoucherCategory.VPV:
                    return "VAL";
                case VoucherCategory.VDP:
                    return "VAL";
                default:
                    return "GFT";
            }
        }

        private string MapVoucherStatus(VoucherStatus status)
        {
            // Several statuses collapse: Inactive and ValidityNotStarted share a code, and
            // MaxUseCountExceeded plus anything unlisted map to DISABLED. ValidateVouchers tests
            // only for EXPIRED.
            switch (status)
            {
                case VoucherStatus.Disabled:
                    return "DISABLED";
                case VoucherStatus.Expired:
                    return "EXPIRED";
                case VoucherStatus.Inactive:
                    return "NOT_ACTIVATED";
                case VoucherStatus.Active:
                    return "ACTIVE";
                case VoucherStatus.Used:
                    return "USED";
                case VoucherStatus.ValidityNotStarted:
                    return "NOT_ACTIVATED";
                case VoucherStatus.MaxUseCountExceeded:
                    return "DISABLED";
                default:
                    return "DISABLED";
            }
        }

        /// <summary>
        /// Validates received vouchers and fills the list of the vouchers
        /// to apply to the shopping cart.
        /// </summary>
        private void ValidateVouchers(List<CartVoucher> CartVouchers)
        {
            // Cleared first so the list, and ValidatedVoucher, reflect only this validation; an
            // empty input leaves it empty.
            vouchers.Clear();

            if (CartVouchers.Count == 0)
                return;            

            foreach (CartVoucher cartVoucher in CartVouchers)
            {
                VoucherInfo voucher = null;

                try
                {
                    // An amount of 0 means the voucher is looked up in full, and its category,
                    // status and amount are written back onto the caller's CartVoucher.
                    if (cartVoucher.Amount == 0)
                    {
                        voucher = this.voucherInfoHelper.FindVoucherInfo(cartVoucher.VoucherCode);

                        cartVoucher.CategoryCode = MapVoucherCategory(voucher.Generator.Category);
                        cartVoucher.VoucherStatus = MapVoucherStatus(voucher.Status);
                        cartVoucher.Amount = voucher.Amount;
                    }
                    else
                    {
                        // A non-zero amount is taken from the caller; only the generator is looked
                        // up, and the status checked below is whatever the caller set.
                        var generator = this.voucherInfoHelper.FindByVoucherCode(cartVoucher.VoucherCode);

                        var voucherInstance = new Voucher
                        {
                            VoucherCode = cartVoucher.VoucherCode,
                            Amount = cartVoucher.Amount
                        };

                        voucher = new VoucherInfo(voucherInstance, generator);
                    }

                    // Throwing inside the try lets the catch below replace it with the expiry
                    // message.
                    if (cartVoucher.VoucherStatus == "EXPIRED")
                    {
                        throw new PromoException();
                    }
                    vouchers.Add(voucher);
                }
                catch (Exception ex)
                {
                    // Every failure is rethrown as a PromoException: an EXPIRED status gets the
                    // resource message with the code, anything else the invalid-code message with
                    // "INVALID_CODE" and the original exception inside. The first failing voucher
                    // stops the loop, and vouchers added before it stay in the list.
                    Exception exception = ex;

                    if (cartVoucher.VoucherStatus == "EXPIRED")
                    {
                        exception = new PromoException(string.Format(Properties.Resources.WorkOrderSaleVoucherIsExpired, cartVoucher.VoucherCode), cartVoucher.VoucherCode);
                    }
                    else
                    {
                        exception = new PromoException(string.Format("Codice {0} non valido!", cartVoucher.VoucherCode), "INVALID_CODE", ex);
                    }
                    throw exception;
                }
                
                
            }
        }

        public void ValidateVoucher(string voucherCode)
        {
            // Wraps one code in a list so the same rules apply; on success the vouchers list holds
            // just this voucher, so ValidatedVoucher returns it.
            CartVoucher cartVoucher = new CartVoucher(voucherCode);

            List<CartVoucher> cartVouchers = new List<CartVoucher>();

            cartVouchers.Add(cartVoucher);

            ValidateVouchers(cartVouchers);
        }

        /// <summary>
        /// Disables the voucher and records the voucher movement.
        /// </summary>
        public void RedeemVoucher(string voucherCode, string transactionNumber)
        {
            // Validation runs first, so an unknown or expired code throws before anything is
            // written.
            ValidateVoucher(voucherCode);

            // One batch disables the voucher and records a movement with cash register 100, value
            // 0 and receipt number 0, tagged with the store and the transaction number.
            string spVoucherStatus = " UPDATE Vouchers SET DisableTime = GETDATE() WHERE VoucherCode = @VoucherCode" +
                                     " INSERT INTO VoucherMovements (StoreId, CashRegister, MovementTime, VoucherCode, Value, ReceiptNumber, ReceiptDay, OrderNumber) " + 
                                     " VALUES (@StoreId, 100, getdate(), @VoucherCode, 0, 0, getdate(), @OrderNumber)";

            SqlCommand cmdVoucherStatus = new SqlCommand(spVoucherStatus, this.sqlConnection);
            
            cmdVoucherStatus.Parameters.AddWithValue("@VoucherCode", voucherCode);
            cmdVoucherStatus.Parameters.AddWithValue("@StoreId", storeId);
            cmdVoucherStatus.Parameters.AddWithValue("@OrderNumber", transactionNumber);

            try
            {
                // The connection is closed in finally even when the batch throws.
                sqlConnection.Open();

                int result = cmdVoucherStatus.ExecuteNonQuery();

                if (result == 0)
                    throw new PromoException(string.Format("Codice buono {0} inesistente", voucherCode));
            }
            finally
            {
                sqlConnection.Close();
            }
        }

        /// <summary>
        /// Get promotions details for all the products in the shopping cart
        /// Promotion details are fetched only for products without a preloaded promotion details
        ///     in order to avoid overwriting them 
        ///     (and possibly the metrics in it)
        ///     eg the P.K.ProductCount that keep track of how much pieces of a product have been discounted
        /// </summary>
        private void RetrievePromotionsForCartItems()
        {
            if (DateTime.Now.Subtract(LoadPromotionsTime).Minutes > 15)
                this.LoadPromotions();

            // Details are rebuilt for this cart; with ClearBeforeFill off, each Fill appends one
            // style's rows.
            this.promoDataSet.PromotionDetails.Clear();

            this.taPromoDetails.ClearBeforeFill = false;

            foreach (CartItem item in this.cart.Items)
            {
                // A style already present is not fetched again, so rows with StyleId 7, 7 and 9
                // cause two fills; the rows are later found by FindByStyleIdPromotionId.
                if (this.promoDataSet.PromotionDetails.Select("StyleId = " + item.StyleId.ToString()).Length == 0)
                    taPromoDetails.Fill(promoDataSet.PromotionDetails, this.storeId, this.CashRegister, item.StyleId);
            }
        }

        /// <summary>
        /// Retrieve product properties from database using the StyleId,
        /// else if it is 0 then barcode will be used.
        /// </summary>
        /// <param name="cart">Shopping cart whose rows get the product details.</param>
        public void RetrieveCartItemsProperties(ShoppingCart cart)
        {
            // An empty cart needs no query.
            if (cart.Items.Count == 0)
                return;

            // The WHERE clause is built from the first row only, and the same SQL text serves
            // every row, so all rows are expected to be identified the same way as the first: by
            // StyleId, else barcode, else product code.
            CartItem item1 = cart.Items[0];

            string whereCondition = " WHERE " + Environment.NewLine;

            if (item1.StyleId != 0)
                whereCondition += "     S.StyleId = @StyleId " + Environment.NewLine;
            else if (!string.IsNullOrEmpty(item1.Barcode))
                whereCondition += "     SB.Barcode = @Barcode AND SB.IsEnabled = 1 " + Environment.NewLine;
            else if (!string.IsNullOrEmpty(item1.ProductCode))
                whereCondition += "     P.Code = @ProductCode " + Environment.NewLine;

            // The price list is the store's B2CPriceLists entry whose date range includes today;
            // TOP 1 with the order by StyleId, then IsDefault descending, returns the default
            // barcode when a style has several. Price and VAT come from LEFT JOINs and can be
            // NULL, and the VAT rate is divided by 100 into a fraction.
            string sqlProduct =
                " DECLARE @B2CPriceListId INT = (SELECT TOP 1 PriceListId FROM B2CPriceLists WHERE StoreId = @StoreId AND CONVERT(DATE, GETDATE()) BETWEEN StartDate AND EndDate)" + Environment.NewLine +
                " SELECT TOP 1 S.StyleId, SB.Barcode, P.Code as ProductCode, P.Name as ProductName, " + Environment.NewLine +
                "     PF.Name as ProductFamilyName, PSF.Name as ProductSubfamilyName, PSF.FiscalExpenseTypeId, " + Environment.NewLine +
                "     PLD.Price as OriginalUnitValueVatIncluded, P.VatId, CV.Rate/100 as OriginalVatRate, " + Environment.NewLine +
                "     PF.Code as ProductFamilyCode, PSF.Code as ProductSubfamilyCode" + Environment.NewLine +
                " FROM Styles S " + Environment.NewLine +
                " JOIN Stores ST ON ST.StoreId = @StoreId " + Environment.NewLine +
                " JOIN Companies C ON C.CompanyId = ST.CompanyId " + Environment.NewLine +
                " LEFT JOIN StyleBarcodes SB ON SB.StyleId = S.StyleId " + Environment.NewLine +
                " JOIN Products P ON P.ProductId = S.ProductId " + Environment.NewLine +
                " JOIN ProductSubfamilies PSF ON PSF.ProductSubfamilyId = P.ProductSubfamilyId " + Environment.NewLine +
                " JOIN ProductFamilies PF ON PF.ProductFamilyId = PSF.ProductFamilyId " + Environment.NewLine +
                " LEFT JOIN CountryVats CV ON CV.VatId = P.VatId AND CV.CountryId = C.CountryId " + Environment.NewLine +
                " LEFT JOIN PriceListsDetails PLD ON PLD.ProductId = P.ProductId AND PLD.PriceListId = @B2CPriceListId" + Environment.NewLine +
                whereCondition +
                " ORDER BY S.StyleId ASC, SB.IsDefault DESC";

            SqlCommand cmdProduct = new SqlCommand(sqlProduct, this.sqlConnection);

            // Parameters are declared once and reused for each row.
            cmdProduct.Parameters.Add("@ProductCode", SqlDbType.VarChar, 50);
            cmdProduct.Parameters.Add("@StyleId", SqlDbType.Int);
            cmdProduct.Parameters.Add("@Barcode", SqlDbType.VarChar, 50);
            cmdProduct.Parameters.AddWithValue("@StoreId", this.storeId);

            try
            {
                sqlConnection.Open();
                // Template tables are emptied once per call, then loaded on demand by code inside
                // the loop.
                this.promoDataSet.ItemTemplateDetails.Clear();
                this.promoDataSet.ItemTemplates.Clear();

                foreach (CartItem item in cart.Items)
                {
                    // Values are reset to DBNull for each row so one row's identifier never leaks
                    // into the next query.
                    cmdProduct.Parameters["@StyleId"].Value = DBNull.Value;
                    cmdProduct.Parameters["@Barcode"].Value = DBNull.Value;
                    cmdProduct.Parameters["@ProductCode"].Value = DBNull.Value;

                    if (item.StyleId != 0)
                    {
                        cmdProduct.Parameters["@StyleId"].Value = item.StyleId;
                    }
                    else if (!string.IsNullOrEmpty(item.Barcode))
                    {
                        cmdProduct.Parameters["@Barcode"].Value = item.Barcode;
                    }
                    else if (!string.IsNullOrEmpty(item.ProductCode))
                    {
                        cmdProduct.Parameters["@ProductCode"].Value = item.ProductCode;
                    }

                    // The reader is closed before the template fills below, because without MARS a
                    // SqlConnection allows only one open reader and the adapters run on this
                    // connection.
                    SqlDataReader drProduct = cmdProduct.ExecuteReader();

                    // Used only in error messages.
                    string itemCode = "";

                    if (item.StyleId != 0)
                    {
                        itemCode = item.StyleId.ToString();
                    }
                    else if (!string.IsNullOrEmpty(item.Barcode))
                    {
                        itemCode = item.Barcode;
                    }
                    else if (!string.IsNullOrEmpty(item.ProductCode))
                    {
                        itemCode = item.ProductCode;
                    }

                    if (!drProduct.Read())
                        throw new Exception(string.Format("The product {0} was not found.", itemCode));


                    // StyleId is overwritten from the database, so rows given by barcode or
                    // product code can still be matched to promotion details.
                    item.StyleId = (int)drProduct["StyleId"];

                    // The barcode comes from a LEFT JOIN and is copied only when it is not DBNull.
                    if (drProduct["Barcode"] is string)
                        item.Barcode = (string)drProduct["Barcode"];

                    item.ProductCode = (string)drProduct["ProductCode"];
                    item.ProductName = (string)drProduct["ProductName"];
                    item.ProductFamilyName = (string)drProduct["ProductFamilyName"];
                    item.ProductFamilyCode = (string)drProduct["ProductFamilyCode"];
                    item.ProductSubfamilyName = (string)drProduct["ProductSubfamilyName"];
                    item.ProductSubfamilyCode = (string)drProduct["ProductSubfamilyCode"];

                    // Database values fill only fields the caller left empty: e.g. Original 0,
                    // Gross 0 and a list price of 12.50 set both to 12.50, while a caller-supplied
                    // 10.00 is kept.
                    if (item.OriginalUnitValueVatIncluded == 0)
                    {
                        if (drProduct["OriginalUnitValueVatIncluded"] is decimal)
                            item.OriginalUnitValueVatIncluded = (decimal)drProduct["OriginalUnitValueVatIncluded"];
                    }

                    if (item.GrossUnitValueVatIncluded == 0)
                        item.GrossUnitValueVatIncluded = item.OriginalUnitValueVatIncluded;

                    // A row still at zero price after the fallbacks throws with its identifier.
                    if (item.GrossUnitValueVatIncluded == 0)
                        throw new Exception(string.Format("The product {0} has no price set.", itemCode));

                    // VAT is filled only when the caller gave no VatId; the rate is read only if
                    // the column arrives as float, and NewVatRate starts equal to it, which the
                    // price-cut and new-price methods compare.
                    if (item.VatId == 0)
                    {
                        if (drProduct["VatId"] is int)
                            item.VatId = (int)drProduct["VatId"];

                        if (drProduct["OriginalVatRate"] is float)
                        {
                            item.OriginalVatRate = Convert.ToDecimal((float)drProduct["OriginalVatRate"]);
                            item.NewVatRate = item.OriginalVatRate;
                        }
                    }

                    // Filled only when unset and the column is not NULL.
                    if (!item.FiscalExpenseTypeId.HasValue)
                    {
                        object expenseType = drProduct["FiscalExpenseTypeId"];

                        if (expenseType != null && expenseType != DBNull.Value)
                            item.FiscalExpenseTypeId = Convert.ToInt32(expenseType);
                    }

                    drProduct.Close();
                    // A template code not yet in the dataset is loaded; a missing, disabled or
                    // detail-less template throws a PromoException.
                    if (!string.IsNullOrEmpty(item.ItemTemplateCode))
                    {
                        PromoDataSet.ItemTemplatesRow itemtemplate = GetItemTemplate(item.ItemTemplateCode);

                        if (itemtemplate == null)
                        {
                            this.taItemTemplates.Fill(promoDataSet.ItemTemplates, item.ItemTemplateCode);
                            itemtemplate = GetItemTemplate(item.ItemTemplateCode);

                            if (itemtemplate == null)
                                throw new PromoException(string.Format("The KIT {0} does not exist!", item.ItemTemplateCode));

                            if (!itemtemplate.IsEnabled)
                                throw new PromoException(string.Format("The KIT {0} is disabled!", itemtemplate.Code));

                            this.taItemTemplateDetails.Fill(promoDataSet.ItemTemplateDetails, itemtemplate.ItemTemplateId);

                            if (itemtemplate.GetItemTemplateDetailsRows().Length == 0)
                                throw new PromoException(string.Format("The KIT {0} has no details defined!", itemtemplate.Code));

                        }
                    }
                }
            }
            finally
            {
                sqlConnection.Close();
            }
        }

        private PromoDataSet.ItemTemplatesRow GetItemTemplate(string code)
        {
            // Linear scan by Code; null when absent, which callers use to decide whether to load
            // the template.
            foreach (var item in this.promoDataSet.ItemTemplates)
            {
                if (item.Code == code)
                    return item;
            }
            return null;
        }

        /// <summary>
        /// Check all the trigger conditions for a promotion
        /// </summary>
        private void CheckTriggers(PromoDataSet.PromotionsRow promoRow)
        {
            // Conditions below are tested in order and each failing one returns without any
            // effect; only a promotion passing every condition it defines reaches the dispatch at
            // the end.
            decimal totalPromoTriggerValue = 0;
            decimal totalPromoTriggerQuantity = 0;
            // Reset so an effect from a later promotion never picks up the voucher that triggered
            // an earlier one.
            triggerVoucherCode = null;

            // Value trigger: sums original row values of promotable rows whose detail is flagged
            // IsTrigger, skipping rows that already have effects when the promotion is exclusive.
            // Example: step 1 at 50 with trigger rows of 30 and 25 gives 55, which passes, and 55
            // is later used to pick the effect step.
            if (!promoRow.IsTriggerValueStep1Null())
            {
                foreach (CartItem item in this.cart.Items)
                {
                    if (!item.CanApplyPromotions)
                        continue;

                    PromoDataSet.PromotionDetailsRow promoItemRow = this.promoDataSet.PromotionDetails.FindByStyleIdPromotionId(item.StyleId, promoRow.PromotionId);

                    if (promoItemRow != null && promoItemRow.IsTrigger)
                    {
                        if (item.Effects.Count > 0 && promoRow.IsExclusive)
                        {
                            continue;
                        }
                        totalPromoTriggerValue += item.OriginalRowValueVatIncluded;
                    }
                }

                if (totalPromoTriggerValue < promoRow.TriggerValueStep1)
                    return;
            }

            // The quantity trigger counts every eligible row with a detail, flagged as trigger or
            // not; e.g. a TriggerQuantity of 3 is met by rows of quantity 2 and 1.
            if (!promoRow.IsTriggerQuantityNull())
            {
                foreach (CartItem item in this.cart.Items)
                {
                    if (!item.CanApplyPromotions)
                        continue;

                    PromoDataSet.PromotionDetailsRow promoItemRow = this.promoDataSet.PromotionDetails.FindByStyleIdPromotionId(item.StyleId, promoRow.PromotionId);

                    if (promoItemRow != null)
                    {
                        if (item.Effects.Count > 0 && promoRow.IsExclusive)
                        {
                            continue;
                        }
                        totalPromoTriggerQuantity += item.Quantity;
                    }
                }

                if (totalPromoTriggerQuantity < promoRow.TriggerQuantity)
                    return;
            }

            // A card-bound promotion needs a card on the cart whose type matches; an unknown card
            // number throws from the lookup.
            if (!promoRow.IsCardTypeIdNull())
            {
                int? shoppingCartFidelityCardTypeId = this.GetCardTypeFromShoppingCart();

                if (shoppingCartFidelityCardTypeId == null ||
                    shoppingCartFidelityCardTypeId != promoRow.CardTypeId)
                    return;
            }


            // The first validated voucher from the required generator satisfies the trigger, and
            // its code is kept for the effects so CheckVoucherEffects later sees the voucher as
            // used.
            if (!promoRow.IsTriggerVoucherGeneratorIdNull())
            {
                var v = vouchers.FirstOrDefault(x => x.Generator.VoucherGeneratorId == promoRow.TriggerVoucherGeneratorId);
                if (v != null)
                    triggerVoucherCode = v.VoucherCode;
                else
                    return;
            }

            // Membership is checked against cart.ContactId with an enabled row in
            // ContactClusterDetails; returning from inside the try still closes the connection.
            if (!promoRow.IsContactClusterIdNull())
            {
                if (!cart.ContactId.HasValue) return;

                string sqlContactCluster =
                        "SELECT * FROM ContactClusterDetails WHERE ContactClusterId = @ContactClusterId and ContactId = @ContactId AND IsEnabled = 1";

                SqlCommand cmd = new SqlCommand(sqlContactCluster, sqlConnection);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@ContactClusterId", promoRow.ContactClusterId);
                cmd.Parameters.AddWithValue("@ContactId", cart.ContactId);

                try
                {
                    sqlConnection.Open();

                    SqlDataAdapter adapter = new SqlDataAdapter(cmd);

                    DataTable dataTable = new DataTable();

                    adapter.Fill(dataTable);

                    if (dataTable.Rows.Count == 0)
                        return;
                }
                finally
                {
                    sqlConnection.Close();
                }
            }


            // Criteria need a ContactId and a Contact found with it. The string is split on '|',
            // and each piece containing a space is routed by its first word; unknown words are
            // ignored.
            if (!promoRow.IsCriteriaStringNull())
            {
                if (ContactId == null) return;

                contactE = Contact.GetContactByContactId(ContactId.ToString(), ConnectionString);

                if (contactE == null) return;

                string[] criteriaArray = promoRow.CriteriaString.Split('|');

                string strToCheck;
                string age = "";
                string city = "";
                string region = "";
                string gender = "";
                string birthDate = "";

                foreach (string item in criteriaArray)
                {
                    strToCheck = item.TrimStart();

                    if (strToCheck.IndexOf(" ") >= 0)
                    {
                        string categoryName = strToCheck.Substring(0, strToCheck.IndexOf(" ")).Trim();

                        switch (categoryName)
                        {
                            case "Age":
                                age = DeserializeAge(item);
                                break;
                            case "City":
                                city = DeserializeCity(item);
                                break;
                            case "Region":
                                region = DeserializeRegion(item);
                                break;
                            case "Gender":
                                gender = DeserializeGender(item);
                                break;
                            case "BirthDate":
                                birthDate = DeserializeBirth(item);
                                break;
                        }
                    }
                }

                // Age is the current year minus the birth year, regardless of month; the stored
                // range "start - end" is split on '-', short.Parse tolerates the surrounding
                // spaces, and both ends are inclusive.
                if (!string.IsNullOrEmpty(age))
                {
                    if (contactE.BirthDate != null)
                    {
                        int actualAge = DateTime.Now.Year - contactE.BirthDate.Value.Year;

                        string startingAge = age.Split('-')[0];
                        int startingAgeInt = short.Parse(startingAge);

                        string endAge = age.Split('-')[1];
                        int endAgeInt = short.Parse(endAge);

                        if (startingAgeInt > actualAge || actualAge > endAgeInt)
                            return;
                    }
                    else
                        return;
                }

                // Each marker present in the birth-date criterion must hold: MB the same month as
                // today, WB a birthday within the current Monday-to-Sunday week, DB today's month
                // and day. A contact without a birth date fails.
                if (!string.IsNullOrEmpty(birthDate))
                {
                    if (contactE.BirthDate != null)
                    {
                        if (birthDate.Contains("MB"))
                        {
                            if (!DateTime.Now.Month.Equals(contactE.BirthDate.Value.Month))
                                return;
                        }
                        if (birthDate.Contains("WB"))
                        {
                            var today = DateTime.Today;
                            // Unfortunately we need to tweak with this
                            // as Sunday is the 0th day of week in the enumeration
                            var currentWeekDayNo = (int)today.DayOfWeek;
                            // Example: on a Wednesday DayOfWeek is 3, so Sunday is three days back
                            // and Monday two days back.
                            var sundayBeforeOrToday = today.AddDays(-currentWeekDayNo);
                            var monday = sundayBeforeOrToday.AddDays(1);
                            // If we started on Sunday, we should actually have gone *back*
                            // 6 days instead of forward 1...
                            if (currentWeekDayNo == 0)
                            {
                                monday = monday.AddDays(-7);
                            }
                            // Seven consecutive dates from Monday; only month and day are
                            // compared, so the birth year does not matter.
                            var dates = Enumerable.Range(0, 7).Select(days => monday.AddDays(days)).ToList();
                            bool equalsDate = false;
                            foreach (var item in dates)
                            {
                                if (contactE.BirthDate.Value.Month == item.Month && contactE.BirthDate.Value.Day == item.Day)
                                    equalsDate = true;
                            }
                            if (!equalsDate)
                                return;
                        }
                        if (birthDate.Contains("DB"))
                        {
                            if (!DateTime.Now.Month.Equals(contactE.BirthDate.Value.Month) ||
                                !DateTime.Now.Day.Equals(contactE.BirthDate.Value.Day))
                                return;
                        }
                    }
                    else
                        return;
                }

                // City, region and gender compare upper-cased text for equality; a contact with
                // that field empty fails.
                if (!string.IsNullOrEmpty(city))
                {
                    if (!string.IsNullOrEmpty(contactE.City))
                    {
                        if (!city.ToUpper().Equals(contactE.City.ToUpper()))
                            return;
                    }
                    else
                        return;
                }

                if (!string.IsNullOrEmpty(region))
                {
                    if (!string.IsNullOrEmpty(contactE.RegionCode))
                    {
                        if (!region.ToUpper().Equals(contactE.RegionCode.ToUpper()))
                            return;
                    }
                    else
                        return;
                }

                if (!string.IsNullOrEmpty(gender))
                {
                    if (!string.IsNullOrEmpty(contactE.Gender))
                    {
                        if (!gender.ToUpper().Equals(contactE.Gender.ToUpper()))
                            return;
                    }
                    else
                        return;
                }
            }

            // Reached only when every configured trigger passed; an unlisted category does
            // nothing.
            if (!promoRow.IsEffectCategoryNull())
            {
                switch (promoRow.EffectCategory)
                {   /*Cart Line Effects*/
                    case PROMO_ProductDiscountValue:
                        this.ApplyProductDiscountValueEffects(promoRow);
                        break;

                    case PROMO_ProductDiscountPercentage:
                        this.ApplyProductDiscountPercentageEffects(promoRow);
                        break;

                    case PROMO_ProductPriceCut:
                        this.ApplyProductPriceCutEffects(promoRow);
                        break;

                    case PROMO_ProductNewPrice:
                        this.ApplyProductNewPriceEffects(promoRow);
                        break;

                    case PROMO_NxM:
                        if (promoRow.IsNxMPromoProductQtyNull() || promoRow.NxMPromoProductQty <= 0)
                            break;
                        this.ApplyNxMEffects(promoRow);
                        break;

                    case PROMO_Combo:
                        this.ApplyComboEffects(promoRow);
                        break;

                    case PROMO_MixAndMatch:
                        break;

                    /*Cart Value Effects*/

                    case PROMO_ReceiptDiscountValue:
                        // The effect step is chosen from the trigger total; when a validated
                        // voucher from the trigger generator exists, its Amount replaces the step
                        // value, otherwise the step value is applied only when positive, since
                        // GetPromoEffectValue returns -1 when no step applies.
                        decimal promoEffectDiscountValue = 0;

                        if (!promoRow.IsEffectValueStep1Null())
                            promoEffectDiscountValue = GetPromoEffectValue(promoRow, totalPromoTriggerValue);                            

                        var itemA = vouchers.FirstOrDefault(x => !promoRow.IsTriggerVoucherGeneratorIdNull() && promoRow.TriggerVoucherGeneratorId == x.Generator.VoucherGeneratorId 
                            && promoRow.EffectCategory == PROMO_ReceiptDiscountValue);
                        if (itemA != null)
                            ApplyReceiptDiscountValueEffects(promoRow, itemA.Amount);
                        else if(promoEffectDiscountValue > 0)
                            ApplyReceiptDiscountValueEffects(promoRow, promoEffectDiscountValue);
                        break;

                    case PROMO_ReceiptDiscountPercentage:
                        // As above, but a voucher Amount is a percentage divided by 100, while the
                        // step value reaches ApplyDiscount unchanged, so percentage steps are
                        // stored as fractions such as 0.15.
                        promoEffectDiscountValue = GetPromoEffectValue(promoRow, totalPromoTriggerValue);

                        var itemP = vouchers.FirstOrDefault(x => !promoRow.IsTriggerVoucherGeneratorIdNull() && promoRow.TriggerVoucherGeneratorId == x.Generator.VoucherGeneratorId
                            && promoRow.EffectCategory == PROMO_ReceiptDiscountPercentage);
                        if (itemP != null)
                            ApplyReceiptDiscountPercentageEffects(promoRow, itemP.Amount / 100);
                        else if (promoEffectDiscountValue > 0)
                            ApplyReceiptDiscountPercentageEffects(promoRow, promoEffectDiscountValue);
                        break;

                    case PROMO_VoucherValue:
                        // A matched step, including 0, together with a generator code yields an
                        // EffectVoucher request; -1 from GetPromoEffectValue skips it.
                        decimal promoTotalValue = GetPromoEffectValue(promoRow, totalPromoTriggerValue);

                        if (promoTotalValue >= 0 && !promoRow.IsEffectVoucherGeneratorCodeNull())
                        {
                            ApplyVoucherValueEffect(promoRow, promoTotalValue, ContactId);
                        }
                        break;

                    case PROMO_VoucherPercentage:
                        break;

                    case PROMO_PromoMessage:
                        ApplyPromoMessageEfects(promoRow);
                        break;

                    case PROMO_FidelityPoints:
                        ApplyFidelityPointsEfects(promoRow);
                        break;
                }
            }
        }

        private static string DeserializeBirth(string pair)
        {
            // With '=' at index j, returns the text from j + 3 up to, but not including, the last
            // two characters; e.g. length 14 and j = 5 give Substring(8, 4). Text without '='
            // yields an empty string, which leaves the criterion unset.
            int j = pair.IndexOf("=");
            if (j >= 0)
                return pair.Substring(j + 3, pair.Length - j - 5);
            return ""; ;
        }

        private static string DeserializeGender(string pair)
        {
            // Same slicing as DeserializeBirth.
            int j = pair.IndexOf("=");
            if (j >= 0)
                return pair.Substring(j + 3, pair.Length - j - 5);
            return ""; ;
        }

        private static string DeserializeRegion(string pair)
        {
            // Same slicing as DeserializeBirth.
            int j = pair.IndexOf("=");
            if (j >= 0)
                return pair.Substring(j + 3, pair.Length - j - 5);
            return ""; ;
        }

        private static string DeserializeCity(string pair)
        {
            // Same slicing as DeserializeBirth.
            int j = pair.IndexOf("=");
            if (j >= 0)
                return pair.Substring(j + 3, pair.Length - j - 5);
            return ""; ;
        }

        private static string DeserializeAge(string pair)
        {
            string startingAge;
            string endAge;
            // The start age is the two characters from j + 3, so it assumes a two-digit start; the
            // end age runs from three characters past " - " up to, but not including, the last two
            // characters.
            int j = pair.IndexOf("=");
            if (j >= 0)
            {
                int k = pair.IndexOf(" - ");
                startingAge = pair.Substring(j + 3, 2);
                endAge = pair.Substring(k + 3, pair.Length - k - 5);
                return startingAge + " - " + endAge;
            }
            return "";          
        }

        private void ApplyReceiptDiscountPercentageEffects(PromoDataSet.PromotionsRow promoRow, decimal promoEffectDiscountPercent)
        {
            // The kit here only collects eligible rows, their rounded original values and their
            // total for the proportional split.
            ComboKit kit = new ComboKit(promoDataSet.ComboGroups, promoRow.PromotionId);

            foreach (CartItem item in this.cart.Items)
            {
                if (!item.CanApplyPromotions)
                    continue;

                if (IsExclusivePromotionApplied(item))
                {
                    continue;
                }
                if (item.Effects.Count > 0 && promoRow.IsExclusive)
                {
                    continue;
                }
                // WorkDiscountValue is zeroed on each eligible row.
                item.WorkDiscountValue = 0;

                PromoDataSet.PromotionDetailsRow promoItemRow = this.promoDataSet.PromotionDetails.FindByStyleIdPromotionId(item.StyleId, promoRow.PromotionId);

                if (promoItemRow != null)
                {
                    // Shares are weighted by original price times quantity, rounded to cents.
                    kit.OriginalValue += Math.Round(item.OriginalUnitValueVatIncluded * item.Quantity, 2);
                    kit.CartItems.Add(item);
                    kit.ItemValues[item] = Math.Round(item.OriginalUnitValueVatIncluded * item.Quantity, 2);
                }
            }

            decimal totalOriginalValue = 0;

            // The discount itself is computed on current gross values: e.g. a total of 80.00 at
            // 0.15 gives ApplyDiscount = 68.00 and a 12.00 discount to distribute.
            foreach (CartItem item in kit.CartItems)
            {
                totalOriginalValue += Math.Round(item.GrossUnitValueVatIncluded * item.Quantity, 2);
            }

            decimal totalDiscount = Round(totalOriginalValue - ApplyDiscount(totalOriginalValue, promoEffectDiscountPercent));

            DistributeDiscountInsideKit(kit, promoRow, totalDiscount);
        }

        private int? GetCardTypeFromShoppingCart()
        {
            // A card counts only when its number is non-blank after trimming; otherwise no card
            // type is returned.
            if (this.cart.PaybackCard != null && !string.IsNullOrEmpty(this.cart.PaybackCard.CardNumber.Trim()))
            {
                return GetFidelityCardTypeFromDatabase();
            }
            return null;
        }

        private int? GetFidelityCardTypeFromDatabase()
        {
            // Looks up the card's type by its barcode; a missing card throws instead of returning
            // null, so GetCardTypeFromShoppingCart returns null only when no card is present.
            string spGetFidelityCardType =
                "SELECT FidelityCardTypeId FROM FidelityCards WHERE CardBarcode = @CardBarcode";

            SqlCommand cmdGetFidelityCardType = new SqlCommand(spGetFidelityCardType, this.sqlConnection);
            cmdGetFidelityCardType.Parameters.AddWithValue("@CardBarcode", this.cart.PaybackCard.CardNumber);

            try
            {
                sqlConnection.Open();
                int? fidelityCardTypeId = (int?)cmdGetFidelityCardType.ExecuteScalar();
                if (fidelityCardTypeId == null)
                    throw new PromoException("Card Barcode " + this.cart.PaybackCard.CardNumber + " not found.");

                return fidelityCardTypeId;
            }
            finally
            {
                sqlConnection.Close();
            }
        }

        private int GetPaybackCardTypeId()
        {
            // Resolves the card type id for a fixed Code literal and throws when no such type
            // exists.
            string spGetFidelityCardType =
                "SELECT FidelityCardTypeId FROM FidelityCardTypes WHERE Code = @Code";

            SqlCommand cmdGetFidelityCardType = new SqlCommand(spGetFidelityCardType, this.sqlConnection);
            cmdGetFidelityCardType.Parameters.AddWithValue("@Code", "PAYBACK");

            try
            {
                sqlConnection.Open();
                int? fidelityCardTypeId = (int?)cmdGetFidelityCardType.ExecuteScalar();
                if (fidelityCardTypeId == null)
                    throw new PromoException("Payback Card Type is not defined. Add a new record in FidelityCards with Code='PAYBACK'");

                return fidelityCardTypeId.Value;
            }
            finally
            {
                sqlConnection.Close();
            }
        }

        private void ApplyComboEffects(PromoDataSet.PromotionsRow promoRow)
        {
            // Eligible units are packed one at a time into kits; each unit joins the first kit
            // whose group for the row's ComboGroupNumber still has slots (ProductCount above 0),
            // otherwise it opens a new kit.
            List<ComboKit> kits = new List<ComboKit>();

            foreach (CartItem item in this.cart.Items)
            {
                if (!item.CanApplyPromotions)
                    continue;

                if (IsExclusivePromotionApplied(item))
                {
                    continue;
                }
                if (item.Effects.Count > 0 && promoRow.IsExclusive)
                {
                    continue;
                }
                item.WorkDiscountValue = 0;

                PromoDataSet.PromotionDetailsRow promoItemRow =
                    this.promoDataSet.PromotionDetails.FindByStyleIdPromotionId(item.StyleId, promoRow.PromotionId);

                if (promoItemRow != null)
                {
                    for (int qtyInx = 0; qtyInx < item.Quantity; qtyInx++)
                    {
                        ComboKit promoKit = null;

                        foreach (ComboKit kit in kits)
                        {
                            // For example, if each group starts with one slot, a row of quantity 2
                            // in group 1 fills kit A's slot with its first unit and opens kit B
                            // with the second.
                            ComboGroup group = kit.GetGroupByNumber(promoItemRow.ComboGroupNumber);

                            if (group.ProductCount > 0)
                            {
                                promoKit = kit;
                                break;
                            }
                        }

                        if (promoKit == null)
                        {
                            promoKit = new ComboKit(promoDataSet.ComboGroups, promoRow.PromotionId);
                            kits.Add(promoKit);
                        }

                        ComboGroup kitGroup = promoKit.GetGroupByNumber(promoItemRow.ComboGroupNumber);
                        // Taking a slot reduces the group's remaining count; IsComplete later
                        // decides whether the kit can receive its discount.
                        kitGroup.ProductCount--;

                        promoKit.OriginalValue += item.OriginalUnitValueVatIncluded;
                        // TryGetValue leaves 0 for a row not yet in the kit, so the first unit
                        // starts its value from zero.
                        promoKit.ItemValues.TryGetValue(item, out decimal itemKitValue);
                        promoKit.ItemValues[item] = itemKitValue + item.OriginalUnitValueVatIncluded;
                        // Snapshot of the row's running discount, so only this unit's addition
                        // goes into the kit's per-item discount.
                        decimal itemWorkDiscount = item.WorkDiscountValue;

                        // The per-unit discount comes from the detail's fixed value, else its
                        // percentage via ApplyDiscount, else its price; e.g. a 12.00 unit with
                        // Discount 0.25 adds 3.00.
                        if (!promoItemRow.IsDiscountValueNull())
                        {
                            item.WorkDiscountValue += promoItemRow.DiscountValue;
                        }
                        else if (!promoItemRow.IsDiscountNull())
                        {
                            item.WorkDiscountValue +=
                                item.OriginalUnitValueVatIncluded - ApplyDiscount(item.OriginalUnitValueVatIncluded, promoItemRow.Discount);
                        }
                        else if (!promoItemRow.IsPriceNull())
                        {
                            item.WorkDiscountValue += item.OriginalUnitValueVatIncluded - promoItemRow.Price;
                        }
                        promoKit.ItemDiscounts.TryGetValue(item, out decimal itemKitDiscount);
                        promoKit.ItemDiscounts[item] = itemKitDiscount + item.WorkDiscountValue - itemWorkDiscount;
                        
                        if (!promoKit.CartItems.Contains(item))
                            promoKit.CartItems.Add(item);
                    }
                }
            }

            // Kits are processed in creation order, and the first incomplete kit ends the loop, so
            // kits after it get nothing.
            foreach (ComboKit kit in kits)
            {
                if (kit.IsComplete())
                {
                    // use Price when set
                    if (!promoRow.IsComboPriceNull())
                    {
                        DistributeDiscountInsideKit(kit, promoRow, kit.OriginalValue - promoRow.ComboPrice);
                    }
                    // use discount value when set
                    else if (!promoRow.IsComboDiscountValueNull())
                    {
                        DistributeDiscountInsideKit(kit, promoRow, promoRow.ComboDiscountValue);
                    }
                    // use individual product discounts
                    else
                    {
                        // Without a combo price or discount value, each row receives the sum of
                        // its own unit discounts inside this kit.
                        foreach (CartItem item in kit.CartItems)
                        {
                            AddItemPromoEffect(promoRow, item, kit.ItemDiscounts[item]);
                        }
                    }
                }
                else
                {
                    //Kit not complete; stop here
                    break;
                }
            }
        }

        private void DistributeDiscountInsideKit(ComboKit kit, PromoDataSet.PromotionsRow promoRow, decimal kitDiscount)
        {
            // Each row gets Round(itemValue / kitValue × discount) through AddItemPromoEffect,
            // which also updates the cart effect; the remainder after rounding goes to the row
            // with the highest original row value.
            decimal totalRowDistributedDiscountValue = 0;

            // set the maximum valued item as the cause of the total rounding difference
            // to avoid the rounding difference on min priced item
            decimal maxItemValue = 0;
            int indexForMaxItem = 0;
            Effect maxPriceEffect = null;

            foreach (CartItem item in kit.CartItems)
            {
                // Example: 10.00 over three equal rows gives 3.33 each, 9.99 in total; the 0.01
                // remainder goes to the first of those rows, since ties keep the earlier one.
                decimal rowDistributedDiscount = Round(kit.ItemValues[item] / (kit.OriginalValue) * kitDiscount);

                Effect effect = AddItemPromoEffect(promoRow, item, rowDistributedDiscount);

                totalRowDistributedDiscountValue += rowDistributedDiscount;

                if (item.OriginalRowValueVatIncluded > maxItemValue)
                {
                    maxItemValue = item.OriginalRowValueVatIncluded;
                    indexForMaxItem = item.RowNumber;
                    maxPriceEffect = effect;
                }
            }

            decimal roundingDifference = kitDiscount - totalRowDistributedDiscountValue;

            // The remainder is added to the effect, the row's discount and the promotion's cart
            // effect, so the three stay in step.
            if (roundingDifference != 0 && maxPriceEffect != null)
            {
                maxPriceEffect.RowDiscountValue += roundingDifference;
                kit.CartItems.Find(i => i.RowNumber == indexForMaxItem).RowDiscountValue += roundingDifference;
                UpdateCartPromoEffects(promoRow, roundingDifference, 0);
            }
        }

        private void DistributeDiscountInsideTemplate(PromoDataSet.ItemTemplatesRow itemTemplate, List<CartItem> cartItems, decimal totalOriginalValue, decimal totalDiscount)
        {
            // Same proportional split as the kit version, weighted by original row value, but
            // template effects have no cart-level counterpart, so only the effect and the row are
            // adjusted.
            decimal totalRowDistributedDiscountValue = 0;

            // set the maximum valued item as the cause of the total rounding difference
            // to avoid the rounding difference on min priced item
            decimal maxItemValue = 0;
            int indexForMaxItem = 0;
            Effect maxPriceEffect = null;

            foreach (CartItem item in cartItems)
            {
                // Example: rows of 30.00 and 20.00 with a 10.00 discount get Round(30/50 × 10) =
                // 6.00 and 4.00; when the weights and the total come from different prices, the
                // remainder absorbs the gap.
                decimal rowDistributedDiscount = Round(item.OriginalRowValueVatIncluded / totalOriginalValue * totalDiscount);

                Effect effect = AddItemTemplateEffect(itemTemplate, item, rowDistributedDiscount, 0);

                totalRowDistributedDiscountValue += rowDistributedDiscount;

                if (item.OriginalRowValueVatIncluded > maxItemValue)
                {
                    maxItemValue = item.OriginalRowValueVatIncluded;
                    indexForMaxItem = item.RowNumber;
                    maxPriceEffect = effect;
                }
            }

            decimal roundingDifference = totalDiscount - totalRowDistributedDiscountValue;

            if (roundingDifference != 0 && maxPriceEffect != null)
            {
                maxPriceEffect.RowDiscountValue += roundingDifference;
                cartItems.Find(i => i.RowNumber == indexForMaxItem).RowDiscountValue += roundingDifference;
            }
        }

        private void DistributeReceiptDiscount(Effect cartEffect)
        {
            // Spreads a cart effect by each row's share of the cart's net total, as per-row
            // effects that add to DistributedDiscount.
            decimal totalRowDistributedDiscountValue = 0;

            // set the maximum valued item as the cause of the total rounding difference
            // to avoid the rounding difference on min priced item
            decimal maxItemValue = 0;
            int indexForMaxItem = 0;
            Effect maxPriceEffect = null;

            // Read once before the loop, so every share uses the same base.
            decimal totalValue = this.cart.TotalNetValueVatIncluded;

            foreach (CartItem item in this.cart.Items)
            {
                // Example: a 10.00 effect over rows netting 60.00 and 40.00 of a 100.00 total
                // gives 6.00 and 4.00.
                decimal rowDistributedDiscount = Round(item.NetRowValueVatIncluded / totalValue * cartEffect.RowDiscountValue);

                Effect effect = AddItemReceiptDiscountEffect(item, rowDistributedDiscount, cartEffect);

                totalRowDistributedDiscountValue += rowDistributedDiscount;

                if (item.NetRowValueVatIncluded > maxItemValue)
                {
                    maxItemValue = item.OriginalRowValueVatIncluded;
                    indexForMaxItem = item.RowNumber;
                    maxPriceEffect = effect;
                }
            }

            decimal roundingDifference = cartEffect.RowDiscountValue - totalRowDistributedDiscountValue;

            if (roundingDifference != 0 && maxPriceEffect != null)
            {
                maxPriceEffect.RowDiscountValue += roundingDifference;
                // The row is found by position RowNumber - 1, which requires row numbers to match
                // 1-based positions in Items.
                this.cart.Items[indexForMaxItem - 1].DistributedDiscount += roundingDifference;
            }
        }

        private void ResetReceiptDistributedDiscounts()
        {
            foreach (CartItem item in this.cart.Items)
            {
                item.DistributedDiscount = 0;
            }
        }


        private void AddShoppingCartPromoEffect(PromoDataSet.PromotionsRow promoRow, decimal discountValue)
        {
            // Cart-level effect with no fidelity points.
            AddShoppingCartPromoEffect(promoRow, discountValue, 0);
        }

        private void AddShoppingCartPromoEffect(PromoDataSet.PromotionsRow promoRow, decimal discountValue, int fidelityPoints)
        {
            // RowNumber continues the cart effect sequence, and the voucher that triggered the
            // promotion, if any, is recorded so CheckVoucherEffects accepts it.
            Effect effect = new Effect
            {
                RowNumber = this.cart.Effects.Count + 1,
                PromotionId = promoRow.PromotionId,
                PromotionName = promoRow.Name,
                PromotionCode = promoRow.Code,
                RowDiscountValue = discountValue,
                FidelityPoints = fidelityPoints,
                IsExclusivePromotion = promoRow.IsExclusive,
                EffectCategory = promoRow.EffectCategory,
                TriggerVoucherCode = this.triggerVoucherCode,
                DiscountCauseId = DiscountCause.Promotion
            };

            this.cart.Effects.Add(effect);
        }

        private Effect AddItemPromoEffect(PromoDataSet.PromotionsRow promoRow, CartItem item, decimal discountValue)
        {
            return AddItemPromoEffect(promoRow, item, discountValue, 0);
        }

        private void ClearItemPromoEffects(CartItem item)
        {
            // Removes the row's fixed-value and percentage discounts before a new one is added, so
            // these two kinds replace rather than stack; effects of other categories stay.
            List<Effect> removeItemEffects = new List<Effect>();
            List<Effect> removeShoppingCartEffects = new List<Effect>();

            foreach (Effect effect in item.Effects)
            {
                if (effect.EffectCategory == PROMO_ProductDiscountPercentage || effect.EffectCategory == PROMO_ProductDiscountValue)
                {
                    // Each removed amount is subtracted from the first cart effect of the same
                    // promotion, and one falling to exactly zero is queued for removal: a 5.00 row
                    // effect against a 5.00 cart effect leaves 0, so the cart effect goes.
                    foreach (Effect cartEffect in this.cart.Effects)
                    {
                        if (cartEffect.PromotionId == effect.PromotionId)
                        {
                            cartEffect.RowDiscountValue -= effect.RowDiscountValue;

                            if (cartEffect.RowDiscountValue == 0)
                                removeShoppingCartEffects.Add(cartEffect);

                            break;
                        }
                    }

                    item.RowDiscountValue -= effect.RowDiscountValue;

                    removeItemEffects.Add(effect);
                }
            }

            // Removal happens after the loops because a List cannot change while it is being
            // enumerated.
            foreach (Effect effect in removeItemEffects)
            {
                item.Effects.Remove(effect);
            }

            foreach (Effect effect in removeShoppingCartEffects)
            {
                this.cart.Effects.Remove(effect);
            }
        }

        private Effect AddItemPromoEffect(PromoDataSet.PromotionsRow promoRow, CartItem item, decimal discountValue, int fidelityPoints)
        {
            // The discount is capped at the row's net value: 12.00 on a row netting 10.00 becomes
            // 10.00, and the capped amount is what reaches the cart effect.
            discountValue = Math.Min(discountValue, item.NetRowValueVatIncluded);


            Effect effect = new Effect
                                {
                                    RowNumber = item.Effects.Count + 1,
                                    PromotionId = promoRow.PromotionId,
                                    PromotionName = promoRow.Name,
                                    PromotionCode = promoRow.Code,
                                    RowDiscountValue = discountValue,
                                    FidelityPoints = fidelityPoints,
                                    IsExclusivePromotion = promoRow.IsExclusive,
                                    EffectCategory = promoRow.EffectCategory,
                                    TriggerVoucherCode = this.triggerVoucherCode,
                                    DiscountCauseId = DiscountCause.Promotion
                                };
            item.Effects.Add(effect);
            item.RowDiscountValue += discountValue;

            // An exclusive promotion marks the row, so later item-level promotions that check
            // ExclusivePromotionId skip it.
            if (promoRow.IsExclusive)
                item.ExclusivePromotionId = promoRow.PromotionId;

            // now update promo at shopping cart level
            UpdateCartPromoEffects(promoRow, discountValue, fidelityPoints);
            return effect;
        }

        private Effect AddItemTemplateEffect(PromoDataSet.ItemTemplatesRow itemTemplate, CartItem item, decimal discountValue, int fidelityPoints)
        {
            // Template effects are always exclusive, so IsExclusivePromotionApplied is true for
            // the row afterwards; the category depends on whether the template has a price. No cap
            // is applied and no cart effect is created.
            Effect effect = new Effect
            {
                RowNumber = item.Effects.Count + 1,
                PromotionId = null,
                PromotionName = itemTemplate.Name,
                PromotionCode = itemTemplate.Code,
                RowDiscountValue = discountValue,
                FidelityPoints = fidelityPoints,
                IsExclusivePromotion = true,
                EffectCategory = itemTemplate.IsPriceNull() ? "KC" : "KT",
                TriggerVoucherCode = this.triggerVoucherCode,
                DiscountCauseId = DiscountCause.ItemTemplate
            };
            
            item.Effects.Add(effect);
            item.RowDiscountValue += discountValue;            
            return effect;
        }

        private Effect AddItemReceiptDiscountEffect(CartItem item, decimal discount, Effect cartEffect)
        {
            // Copies the cart effect's identity onto the row and adds to DistributedDiscount,
            // keeping receipt shares apart from RowDiscountValue.
            Effect effect = new Effect
            {
                RowNumber = item.Effects.Count + 1,
                DiscountCauseId = cartEffect.DiscountCauseId,
                RowDiscountValue = discount,
                PromotionCode = cartEffect.PromotionCode,
                PromotionName = cartEffect.PromotionName,
                TriggerVoucherCode = cartEffect.TriggerVoucherCode,
                EffectCategory = cartEffect.EffectCategory,
                FidelityPoints = cartEffect.FidelityPoints,
                IsExclusivePromotion = cartEffect.IsExclusivePromotion,
                PromotionId = cartEffect.PromotionId
            };

            item.Effects.Add(effect);
            item.DistributedDiscount += discount;
            return effect;
        }

        private void UpdateCartPromoEffects(PromoDataSet.PromotionsRow promoRow, decimal discountValue, int fidelityPoints)
        {
            // Folds row discounts and points into the first cart effect with the same promotion
            // id, or creates one, giving one cart effect per promotion.
            Effect cartEffect = null;

            foreach (Effect effect in this.cart.Effects)
            {
                if (effect.PromotionId == promoRow.PromotionId)
                {
                    cartEffect = effect;
                    break;
                }
            }

            if (cartEffect != null)
            {
                cartEffect.RowDiscountValue += discountValue;
                cartEffect.FidelityPoints += fidelityPoints;
            }
            else
                AddShoppingCartPromoEffect(promoRow, discountValue, fidelityPoints);
        }

        public static decimal ApplyDiscount(decimal price, decimal discount)
        {
            // discount is a fraction: price 19.99 with 0.2 gives Round(15.992) = 15.99.
            return Round(price * (1 - discount));
        }

        public static decimal Round(decimal value)
        {
            // Midpoints go away from zero: 2.345 becomes 2.35, where Math.Round's default would
            // give 2.34.
            return Math.Round(value, 2, MidpointRounding.AwayFromZero);
        }

        private bool IsExclusivePromotionApplied(CartItem item)
        {
            // True if any of the row's effects is exclusive, including template effects.
            foreach (Effect effect in item.Effects)
            {
                if (effect.IsExclusivePromotion)
                    return true;
            }
            return false;
        }

        private void ApplyNxMEffects(PromoDataSet.PromotionsRow promoRow)
        {
            // Rows with positive quantity are sorted by ascending original unit price, so the
            // cheapest units are counted first and take the discounted slots of each set.
            var items = this.cart.Items.Where(o => o.Quantity > 0).OrderBy(o => o.OriginalUnitValueVatIncluded).ToList();
            List<CartItem> promoItems = new List<CartItem>();
            List<CartItem> items2 = new List<CartItem>();

            int totalQty = 0;
            decimal wkKitQty = 0;

            foreach (CartItem item in items)
            {
                var promoItemRow = this.promoDataSet.PromotionDetails.FindByStyleIdPromotionId(item.StyleId, promoRow.PromotionId);

                if (!item.CanApplyPromotions)
                    continue;

                if (promoItemRow == null)
                    continue;

                // Rows already bound to an exclusive promotion or a template are left out.
                if (item.ExclusivePromotionId != null)
                    continue;

                if (item.Effects.Count > 0 && promoRow.IsExclusive)
                {
                    continue;
                }

                items2.Add(item);

                // Quantity is truncated to int for the set count.
                totalQty += (int)item.Quantity;
            }

            // Work fields on the promotion row are zeroed for this pass.
            promoRow.NxMWkQty = 0;
            promoRow.NxMWkDiscount = 0;

            var NxMTotProdQty = promoRow.NxMTotalProductQty;
            var NxMPromoProdQty = promoRow.NxMPromoProductQty;

            decimal totalDiscountValue = 0;
            decimal totalOriginalValue = 0;

            // Modes T and S merge all full sets into one: e.g. sets of 3 with 1 discounted and 7
            // eligible units give i = 2, so one set of 6 with 2 discounted; other modes repeat
            // sets of 3 with 1 discounted.
            if (!promoRow.IsNxMModeNull() && (promoRow.NxMMode == "T" || promoRow.NxMMode == "S"))
            {
                int i = totalQty / promoRow.NxMTotalProductQty;

                if (i > 0)
                {
                    NxMTotProdQty = promoRow.NxMTotalProductQty * i;
                    NxMPromoProdQty = promoRow.NxMPromoProductQty * i;
                }
            }

            decimal discountPromoValue = 0;

            foreach (CartItem item in items2)
            {
                PromoDataSet.PromotionDetailsRow promoItemRow = this.promoDataSet.PromotionDetails.FindByStyleIdPromotionId(item.StyleId, promoRow.PromotionId);

                item.WorkDiscountValue = 0;

                // Units are walked one by one; the first NxMPromoProdQty of each set accumulate a
                // discount from the detail's value, percentage or price, in that order.
                for (int i = 1; i <= item.Quantity; i++)
                {
                    totalOriginalValue += item.OriginalUnitValueVatIncluded;

                    if (item.Quantity > 0)
                        wkKitQty += 1;

                    if (wkKitQty <= NxMPromoProdQty)
                    {
                        decimal disValue = 0;

                        if (!promoItemRow.IsDiscountValueNull())
                            disValue = promoItemRow.DiscountValue;
                        else if (!promoItemRow.IsDiscountNull())
                        {
                            disValue = item.OriginalUnitValueVatIncluded - ApplyDiscount(item.OriginalUnitValueVatIncluded, promoItemRow.Discount);
                        }
                        else if (!promoItemRow.IsPriceNull())
                        {
                            disValue = item.OriginalUnitValueVatIncluded - promoItemRow.Price;
                        }
                        item.WorkDiscountValue += disValue;

                        discountPromoValue += disValue;
                    }

                    if (!promoItems.Contains(item))
                        promoItems.Add(item);

                    // A set closes when its unit count is reached; units of an incomplete final
                    // set accumulate work discount but produce no effect.
                    if (wkKitQty == NxMTotProdQty)
                    {
                        decimal totalRowDistributedDiscountValue = 0;
                        decimal originalValueWithoutDiscount = 0;
                        decimal distrDiscount = 0;

                        // Mode S spreads the set's discount proportionally: units priced 10, 10
                        // and 20 with a 10.00 discount give a ratio of 10/40 = 0.25, so 2.50, 2.50
                        // and 5.00.
                        if (!promoRow.IsNxMModeNull() && promoRow.NxMMode == "S")
                        {
                            originalValueWithoutDiscount = totalOriginalValue - discountPromoValue;
                            distrDiscount = discountPromoValue / totalOriginalValue;
                            var items1 = promoItems.OrderBy(n => n.Quantity).ToList();

                            // Caps the units taken from each row so the set's unit count is not
                            // exceeded; rows are visited by ascending quantity.
                            int wkParQty = NxMTotProdQty;
                            int parQty = 0;

                            foreach (CartItem item1 in items1)
                            {
                                parQty = Math.Min((int)item1.Quantity, wkParQty);
                                item1.WorkDiscountValue = item1.OriginalUnitValueVatIncluded * distrDiscount
                                    * parQty;
                                totalRowDistributedDiscountValue += item1.WorkDiscountValue;
                         
                                AddItemPromoEffect(promoRow, item1, item1.WorkDiscountValue);

                                wkParQty -= parQty;
                            }

                            // set the maximum valued item as the cause of the total rounding difference
                            // to avoid the rounding difference on min priced item
                            decimal roundingDifference = Math.Round(discountPromoValue, 2) - Math.Round(totalRowDistributedDiscountValue, 2);

                            // A cent difference between the rounded total and the rounded shares
                            // becomes an extra effect on the highest-priced row of the set.
                            if (roundingDifference != 0)
                            {
                                var itemMaxPrice = promoItems.OrderByDescending(x => x.OriginalUnitValueVatIncluded).FirstOrDefault();

                                roundingDifference = roundingDifference > 0 ? roundingDifference : -1 * roundingDifference;

                                AddItemPromoEffect(promoRow, itemMaxPrice, roundingDifference);
                            }
                        }                        
                        else
                        {
                            // Otherwise each row with a work discount gets it as one effect, and
                            // the value is zeroed so a row spanning two sets starts the next one
                            // from zero.
                            foreach (CartItem item2 in promoItems)
                            {
                                if (item2.WorkDiscountValue > 0)
                                {                                   
                                    totalDiscountValue += item2.WorkDiscountValue;
                                    AddItemPromoEffect(promoRow, item2, item2.WorkDiscountValue);
                                    item2.WorkDiscountValue = 0;
                                }
                            }
                        }

                        // Counters reset for the next set.
                        wkKitQty = 0;
                        promoItems.Clear();
                    }
                }
            }
        }

        private void ApplyProductDiscountValueEffects(PromoDataSet.PromotionsRow promoRow)
        {
            // Rows whose detail has a ProductCount threshold are held back; their quantities are
            // summed per detail row first and discounted in a second pass.
            List<CartItem> items = new List<CartItem>();

            foreach (CartItem item in this.cart.Items)
            {
                if (!item.CanApplyPromotions)
                    continue;

                if (item.ExclusivePromotionId != null)
                    continue;

                if (item.Effects.Count > 0 && promoRow.IsExclusive)
                {
                    continue;
                }

                if (item.Quantity < 0)
                {
                    // Only for positive quantities
                    continue;
                }

                PromoDataSet.PromotionDetailsRow promoItemRow =
                    this.promoDataSet.PromotionDetails.FindByStyleIdPromotionId(item.StyleId, promoRow.PromotionId);

                if (promoItemRow != null && !promoItemRow.IsDiscountValueNull())
                {
                    // With no threshold the fixed discount applies at once: 1.50 per unit on
                    // quantity 3 gives 4.50, replacing any earlier value or percentage discount on
                    // the row.
                    if (promoItemRow.IsProductCountNull())
                    {
                        if (promoItemRow.IsEffect)
                        {
                            this.ClearItemPromoEffects(item);

                            this.AddItemPromoEffect(promoRow, item, Math.Round(promoItemRow.DiscountValue * item.Quantity, 2));
                        }
                    }
                    else
                    {
                        // Counts accumulate on the detail row, keyed by style and promotion, so
                        // two rows of the same style add up: quantities 2 and 1 reach a threshold
                        // of 3 and both rows are discounted.
                        promoItemRow.WKProductCount += item.Quantity;
                        items.Add(item);
                    }

                    // The row takes the promotion's category whenever it has a fixed-value detail,
                    // even if IsEffect is false or the threshold is later missed.
                    item.EffectCategory = promoRow.EffectCategory;
                }
            }

            foreach (CartItem item in items)
            {
                PromoDataSet.PromotionDetailsRow promoItemRow =
                    this.promoDataSet.PromotionDetails.FindByStyleIdPromotionId(item.StyleId, promoRow.PromotionId);

                if (promoItemRow != null && promoItemRow.WKProductCount >= promoItemRow.ProductCount && promoItemRow.IsEffect)
                {
                    this.ClearItemPromoEffects(item);

                    this.AddItemPromoEffect(promoRow, item, Math.Round(promoItemRow.DiscountValue * item.Quantity, 2));
                }
            }
        }

        private void ApplyProductDiscountPercentageEffects(PromoDataSet.PromotionsRow promoRow)
        {
            List<CartItem> items = new List<CartItem>();

            foreach (CartItem item in this.cart.Items)
            {
                if (!item.CanApplyPromotions)
                    continue;

                if (item.ExclusivePromotionId != null)
                    continue;

                if (item.Effects.Count > 0 && promoRow.IsExclusive)
                {
                    continue;
                }

                if (item.Quantity < 0)
                {
                    // Only for positive quantities
                    continue;
                }

                PromoDataSet.PromotionDetailsRow promoItemRow =
                    this.promoDataSet.PromotionDetails.FindByStyleIdPromotionId(item.StyleId, promoRow.PromotionId);

                // The percentage applies to the row's net value: net 40.00 at 0.25 gives
                // ApplyDiscount = 30.00 and a 10.00 discount. Threshold rows follow the same
                // two-pass scheme as the fixed-value method.
                if (promoItemRow != null && !promoItemRow.IsDiscountNull() && promoItemRow.IsEffect)
                {
                    if (promoItemRow.IsProductCountNull())
                    {
                        this.ClearItemPromoEffects(item);
                        decimal discountValue = item.NetRowValueVatIncluded - ApplyDiscount(item.NetRowValueVatIncluded, promoItemRow.Discount);
                        this.AddItemPromoEffect(promoRow, item, discountValue);
                    }
                    else
                    {
                        promoItemRow.WKProductCount += item.Quantity;
                        items.Add(item);
                    }

                    item.EffectCategory = promoRow.EffectCategory;
                }
            }

            foreach (CartItem item in items)
            {
                PromoDataSet.PromotionDetailsRow promoItemRow =
                    this.promoDataSet.PromotionDetails.FindByStyleIdPromotionId(item.StyleId, promoRow.PromotionId);

                if (promoItemRow != null && promoItemRow.WKProductCount >= promoItemRow.ProductCount && promoItemRow.IsEffect)
                {
                    this.ClearItemPromoEffects(item);

                    decimal discountValue = item.NetRowValueVatIncluded - ApplyDiscount(item.NetRowValueVatIncluded, promoItemRow.Discount);

                    this.AddItemPromoEffect(promoRow, item, discountValue);
                }
            }
        }

        private void ApplyProductPriceCutEffects(PromoDataSet.PromotionsRow promoRow)
        {
            List<CartItem> items = new List<CartItem>();

            foreach (CartItem item in this.cart.Items)
            {
                if (!item.CanApplyPromotions)
                    continue;

                if (item.ExclusivePromotionId != null)
                    continue;

                if (item.Effects.Count > 0 && promoRow.IsExclusive)
                {
                    continue;
                }

                if (item.Quantity < 0)
                {
                    // Only for positive quantities
                    continue;
                }

                PromoDataSet.PromotionDetailsRow promoItemRow =
                    this.promoDataSet.PromotionDetails.FindByStyleIdPromotionId(item.StyleId, promoRow.PromotionId);

                if (promoItemRow != null && !promoItemRow.IsPriceNull() && promoItemRow.Price > 0 && promoItemRow.IsEffect)
                {
                    // Here a ProductCount of 0 also counts as no threshold.
                    if (promoItemRow.IsProductCountNull() || promoItemRow.ProductCount == 0)
                    {
                        // Unlike the value and percentage methods, earlier discounts on the row
                        // are not cleared first.
                        decimal discountValue = CalculateDiscountValue(item, promoItemRow);
                        this.AddItemPromoEffect(promoRow, item, discountValue);
                    }
                    else
                    {
                        promoItemRow.WKProductCount += item.Quantity;
                        items.Add(item);
                    }

                    item.EffectCategory = promoRow.EffectCategory;
                }
            }

            foreach (CartItem item in items)
            {
                PromoDataSet.PromotionDetailsRow promoItemRow =
                    this.promoDataSet.PromotionDetails.FindByStyleIdPromotionId(item.StyleId, promoRow.PromotionId);

                if (promoItemRow != null && promoItemRow.WKProductCount >= promoItemRow.ProductCount && promoItemRow.IsEffect)
                {
                    decimal discountValue = CalculateDiscountValue(item, promoItemRow);
                    this.AddItemPromoEffect(promoRow, item, discountValue);
                }
            }
        }

        private decimal CalculateDiscountValue(CartItem item, PromoDataSet.PromotionDetailsRow promoDetail)
        {
            // Returns the row discount for a promotional price, converting the price for a VAT
            // change first. Example: price 12.20, original rate 0.22, new 0.10: 12.20 / 1.22 =
            // 10.00, then × 1.10 = 11.00; an original unit price of 15.00 and quantity 2 give
            // (15.00 − 11.00) × 2 = 8.00.
            decimal promoPriceExcludingTax = 0;
            decimal discount = 0;

            // Se l'aliquota iva è differente, gestire le conversioni prima di sottrargli i discount
            // Converto il prezzo promo per togliere il vat originale
            if (item.OriginalVatRate != item.NewVatRate)
            {
                var promoPriceOriginalVat = Round(promoDetail.Price / (1 + item.OriginalVatRate));

                promoPriceExcludingTax = Round(promoPriceOriginalVat * (1 + item.NewVatRate));
            }
            else
                promoPriceExcludingTax = promoDetail.Price;

            discount = item.OriginalUnitValueVatIncluded - promoPriceExcludingTax;

            if (discount < 0)   // We can only have positive discount
                discount = 0;

            return Math.Round(discount * item.Quantity, 2);
        }

        private void ApplyProductNewPriceEffects(PromoDataSet.PromotionsRow promoRow)
        {
            List<CartItem> items = new List<CartItem>();

            foreach (CartItem item in this.cart.Items)
            {
                if (!item.CanApplyPromotions)
                    continue;

                if (item.ExclusivePromotionId != null)
                    continue;

                if (item.Effects.Count > 0 && promoRow.IsExclusive)
                {
                    continue;
                }

                if (item.Quantity < 0)
                {
                    // Only for positive quantities
                    continue;
                }
                
                PromoDataSet.PromotionDetailsRow promoItemRow =
                    this.promoDataSet.PromotionDetails.FindByStyleIdPromotionId(item.StyleId, promoRow.PromotionId);

                if (promoItemRow != null && !promoItemRow.IsPriceNull() && promoItemRow.Price > 0 && promoItemRow.IsEffect)
                {
                    // A ProductCount of 0 counts as no threshold here too.
                    if (promoItemRow.IsProductCountNull() || promoItemRow.ProductCount == 0)
                    {
                        var newPrice = CalculateNewPromoPrice(item, promoItemRow);

                        decimal rowDiscountValue = 0;

                        // A new price below the original gives a per-unit discount; a price at or
                        // above it instead becomes the row's gross price, and an effect of 0.00 is
                        // still recorded.
                        if (newPrice < item.OriginalUnitValueVatIncluded)
                            rowDiscountValue = item.OriginalUnitValueVatIncluded - newPrice;                        
                        else
                            item.GrossUnitValueVatIncluded = newPrice;

                        this.AddItemPromoEffect(promoRow, item, Math.Round(rowDiscountValue * item.Quantity, 2));
                    }
                    else
                    {
                        promoItemRow.WKProductCount += item.Quantity;
                        items.Add(item);
                    }

                    item.EffectCategory = promoRow.EffectCategory;
                }
            }

            foreach (CartItem item in items)
            {
                PromoDataSet.PromotionDetailsRow promoItemRow =
                    this.promoDataSet.PromotionDetails.FindByStyleIdPromotionId(item.StyleId, promoRow.PromotionId);

                if (promoItemRow != null && promoItemRow.WKProductCount >= promoItemRow.ProductCount && promoItemRow.IsEffect)
                {
                    // Rows that met the threshold get the per-unit difference times quantity.
                    var newPrice = CalculateNewPromoPrice(item, promoItemRow);

                    decimal discountValue = item.OriginalUnitValueVatIncluded - newPrice;

                    this.AddItemPromoEffect(promoRow, item, Math.Round(discountValue * item.Quantity, 2));
                }
            }
        }        

        private decimal CalculateNewPromoPrice(CartItem item, PromoDataSet.PromotionDetailsRow promoDetail)
        {
            // Same VAT conversion as CalculateDiscountValue, returning the converted price instead
            // of a discount; e.g. 12.20 becomes 11.00 when the rate moves from 0.22 to 0.10.
            decimal itemListPrice = 0;

            // Se l'aliquota iva è differente, gestire le conversioni prima di sottrargli i discount
            // Converto il prezzo promo per togliere il vat originale
            if (item.OriginalVatRate != item.NewVatRate)
            {
                var itemPriceOriginalVat = Round(promoDetail.Price / (1 + item.OriginalVatRate));

                itemListPrice = Round(itemPriceOriginalVat * (1 + item.NewVatRate));
            }
            else
                itemListPrice = promoDetail.Price;

            return itemListPrice;
        }

        private void ApplyVoucherValueEffect(PromoDataSet.PromotionsRow promoRow, decimal promoTotalValue, Guid? contactId)
        {
            // Do not generate the same voucher twice

            bool alreadyExists = this.cart.EffectVouchers.Any(ev => 
                ev.VoucherGeneratorId == promoRow.EffectVoucherGeneratorId &&
                ev.EffectVoucherGeneratorCode == promoRow.EffectVoucherGeneratorCode &&
                ev.PromotionId == promoRow.PromotionId
            );
            
            // EffectVouchers are not cleared by ClearPromotionEffects, so matching on generator
            // id, generator code and promotion id keeps repeated calls from adding the same
            // request twice; the first request's value is kept.
            if (!alreadyExists)
            {
                this.cart.EffectVouchers
                    .Add(new EffectVoucher() { 
                        Value = promoTotalValue, 
                        VoucherGeneratorId = promoRow.EffectVoucherGeneratorId,
                        IsRowDiscountEffect = true,
                        EffectVoucherGeneratorCode = promoRow.EffectVoucherGeneratorCode,
                        PromotionId = promoRow.PromotionId,
                        ContactId = contactId
                    });
            }
        }

        private decimal GetPromoEffectValue(PromoDataSet.PromotionsRow promoRow, decimal promoValue)
        {
            // Checks the highest step first: steps 50, 100 and 200 with effects 5, 12 and 30 and a
            // trigger total of 130 return 12. With no step-1 threshold but a step-1 effect, that
            // effect applies unconditionally; otherwise -1 signals that no step applies.
            if (!promoRow.IsTriggerValueStep3Null() && promoValue >= promoRow.TriggerValueStep3)
                return promoRow.EffectValueStep3;
            else if (!promoRow.IsTriggerValueStep2Null() && promoValue >= promoRow.TriggerValueStep2)
                return promoRow.EffectValueStep2;
            else if (!promoRow.IsTriggerValueStep1Null() && promoValue >= promoRow.TriggerValueStep1)
                return promoRow.EffectValueStep1;
            else if (promoRow.IsTriggerValueStep1Null() && !promoRow.IsEffectValueStep1Null())
                return promoRow.EffectValueStep1;
            else
                return -1;
        }

        private void ApplyPromoMessageEfects(PromoDataSet.PromotionsRow promoRow)
        {
        }

        private void ApplyFidelityPointsEfects(PromoDataSet.PromotionsRow promoRow)
        {
            if (promoRow.IsCardTypeIdNull())        // If promo is not associated with a card,
                return;                             // do not allow to accumulate points

            // Points use the same threshold scheme as the discount methods and are recorded on
            // zero-discount effects, so the cart effect accumulates points only.
            List<CartItem> items = new List<CartItem>();

            foreach (CartItem item in this.cart.Items)
            {
                if (!item.CanApplyPromotions)
                    continue;

                if (item.ExclusivePromotionId != null)
                    continue;

                if (item.Effects.Count > 0 && promoRow.IsExclusive)
                {
                    continue;
                }

                PromoDataSet.PromotionDetailsRow promoItemRow =
                   this.promoDataSet.PromotionDetails.FindByStyleIdPromotionId(item.StyleId, promoRow.PromotionId);

                if (promoItemRow != null && !promoItemRow.IsPointsNull() && promoItemRow.IsEffect)
                {
                    if (promoItemRow.IsProductCountNull() || promoItemRow.ProductCount == 0)
                    {
                        // Points per unit times quantity, converted to int.
                        int fidelityPoints = Convert.ToInt32(promoItemRow.Points * item.Quantity);
                        this.AddItemPromoEffect(promoRow, item, 0, fidelityPoints);
                    }
                    else
                    {
                        promoItemRow.WKProductCount += item.Quantity;
                        items.Add(item);
                    }

                    item.EffectCategory = promoRow.EffectCategory;
                }
            }

            foreach (CartItem item in items)
            {
                PromoDataSet.PromotionDetailsRow promoItemRow =
                    this.promoDataSet.PromotionDetails.FindByStyleIdPromotionId(item.StyleId, promoRow.PromotionId);

                if (promoItemRow != null && promoItemRow.WKProductCount >= promoItemRow.ProductCount && promoItemRow.IsEffect)
                {
                    int fidelityPoints = Convert.ToInt32(promoItemRow.Points * item.Quantity);

                    this.AddItemPromoEffect(promoRow, item, 0, fidelityPoints);
                }
            }
        }

        private void ApplyReceiptDiscountValueEffects(PromoDataSet.PromotionsRow promoRow, decimal promoEffectDiscountValue)
        {
            // A fixed amount is split over the eligible rows with a detail, weighted by original
            // price times quantity rounded to cents.
            ComboKit kit = new ComboKit(promoDataSet.ComboGroups, promoRow.PromotionId);

            foreach (CartItem item in this.cart.Items)
            {
                if (!item.CanApplyPromotions)
                    continue;

                if (IsExclusivePromotionApplied(item))
                {
                    continue;
                }
                if (item.Effects.Count > 0 && promoRow.IsExclusive)
                {
                    continue;
                }
                item.WorkDiscountValue = 0;

                PromoDataSet.PromotionDetailsRow promoItemRow = this.promoDataSet.PromotionDetails.FindByStyleIdPromotionId(item.StyleId, promoRow.PromotionId);

                if (promoItemRow != null)
                {
                    kit.OriginalValue += Math.Round(item.OriginalUnitValueVatIncluded * item.Quantity, 2);
                    kit.CartItems.Add(item);
                    kit.ItemValues[item] = Math.Round(item.OriginalUnitValueVatIncluded * item.Quantity, 2);
                }
            }

            // An empty kit adds no effects, since the split only loops over its rows.
            DistributeDiscountInsideKit(kit, promoRow, promoEffectDiscountValue);
        }

        #region Utilities

        public ValidateVoucherResponse ValidateVoucherAndRetrieveContactData(string voucherPrefix, string voucherMiddle, string voucherSuffix)
        {
            // Finds a voucher from partial code parts, validates it, and returns the linked
            // contact's details, with ResultCode 0 and "Ok" on success.
            ValidateVoucherResponse res = new ValidateVoucherResponse();
            SqlDataReader dr = null;
            try
            {
                // Prefix and suffix are required.
                if (string.IsNullOrEmpty(voucherPrefix) || string.IsNullOrEmpty(voucherSuffix))
                    throw new Exception("Campi obbligatori mancanti!");

                string voucherResult;

                // Without a middle part the code is searched as prefix% and %suffix among vouchers
                // of stores in the same company as this store; exactly one match is required.
                if (string.IsNullOrEmpty(voucherMiddle))
                {
                    this.sqlConnection.Open();

                    voucherPrefix = voucherPrefix + "%";
                    voucherSuffix = "%" + voucherSuffix;

                    string spGetVoucher =
                        "SELECT V.VoucherCode FROM Vouchers V JOIN Stores S " +
                        "    ON V.StoreId = S.StoreId WHERE V.VoucherCode " +
                        "    LIKE @VoucherPrefix " +
                        "    AND V.VoucherCode LIKE @VoucherSuffix " +
                        "    AND S.CompanyId = (SELECT CompanyId FROM Stores WHERE StoreId = @StoreId)";

                    SqlCommand cmdVoucher = new SqlCommand(spGetVoucher, this.sqlConnection);

                    cmdVoucher.Parameters.AddWithValue("@VoucherPrefix", voucherPrefix);
                    cmdVoucher.Parameters.AddWithValue("@VoucherSuffix", voucherSuffix);
                    cmdVoucher.Parameters.AddWithValue("@StoreId", this.storeId);

                    dr = cmdVoucher.ExecuteReader();

                    if (dr.Read())
                        voucherResult = dr["VoucherCode"].ToString();
                    else
                        throw new PromoException("Il codice voucher non è stato trovato!");

                    // A second row means the parts are ambiguous.
                    if (dr.Read())
                        throw new PromoException("Found multiple vouchers!");

                    // Closed here because ValidateVoucher and the contact query follow, and
                    // opening an already open SqlConnection throws.
                    if (dr != null && !dr.IsClosed) dr.Close();
                    this.sqlConnection.Close();
                }
                else
                    voucherResult = voucherPrefix + voucherMiddle + voucherSuffix;

                // Validation throws for invalid or expired codes before any contact data is read.
                ValidateVoucher(voucherResult);

                res.VoucherCode = voucherResult;

                // Voucher valido. Recupero i dati di contatto per proporre il rinnovo al cliente
                string spGetContact =
                    "SELECT C.FirstName, C.LastName, C.StreetName, C.City, C.BirthDate, C.BirthCity, C.Email, C.Mobile, V.SecurityCode " +
                    "FROM Contacts C JOIN Vouchers V ON C.ContactId = V.ContactId " +
                    "WHERE V.VoucherCode = @VoucherCode";

                SqlCommand cmdContact = new SqlCommand(spGetContact, this.sqlConnection);

                cmdContact.Parameters.AddWithValue("@VoucherCode", voucherResult);

                this.sqlConnection.Open();

                dr = cmdContact.ExecuteReader();

                // No joined contact is still a success, with the contact fields left unset.
                if (!dr.Read())
                {
                    // Se non viene restituito alcun record va bene lo stesso
                    // perché può essere un voucher associato ad un contatto anonimo che è ok
                    res.ResultCode = 0;
                    res.ResultMessage = "Ok";
                    
                    return res;
                }

                res.FirstName = dr["FirstName"].ToString();
                res.LastName = dr["LastName"].ToString();
                res.Address = dr["StreetName"].ToString();
                res.City = dr["City"].ToString();
                res.BirthDate = dr["BirthDate"].ToString();
                res.BirthPlace = dr["BirthCity"].ToString();
                res.Email = dr["Email"].ToString();
                res.Mobile = dr["Mobile"].ToString();
                res.ResultCode = 0;
                res.ResultMessage = "Ok";

                dr.Close();

                return res;
            }
            finally
            {
                // Runs on every exit, including the early return and thrown exceptions.
                if (dr != null && !dr.IsClosed) dr.Close();
                this.sqlConnection.Close();
            }
        }
        public void RedeemVoucher(string voucherCode, int receiptNumber, string receiptDate, 
            string firstName, string lastName, string email, string mobile, string birthDate, string address, string city, string birthPlace)
        {
            // Requires the code, first and last name, and at least one of email or mobile.
            if (string.IsNullOrEmpty(voucherCode) || string.IsNullOrEmpty(firstName) || string.IsNullOrEmpty(lastName) ||
                (string.IsNullOrEmpty(email) && string.IsNullOrEmpty(mobile)))
            {
                throw new Exception("Campi obbligatori mancanti!");
            }

            // Valida il voucher, in modo che venga restituita una eccezione se non è valido
            ValidateVoucher(voucherCode);

            // One batch creates and links a new contact only if the voucher has none, then
            // disables the voucher and records a movement with cash register 100, value 0 and the
            // given receipt number and date.
            string spVoucherStatus = " IF (SELECT ContactId FROM Vouchers WHERE VoucherCode = @VoucherCode) IS NULL BEGIN" +
                              " DECLARE @ContactId UNIQUEIDENTIFIER" +
                              " SET @ContactId = NEWID()" +
                              " INSERT INTO Contacts (ContactId, FirstName, LastName, Email, CreateTime, CreateStoreId, Mobile, StreetName, City, BirthDate, BirthCity)" +
                              " VALUES (@ContactId, @FirstName, @LastName, @Email, GETDATE(), @StoreId, @Mobile, @StreetName, @City, @BirthDate, @BirthCity)" +
                              " UPDATE Vouchers SET ContactId = @ContactId WHERE VoucherCode = @VoucherCode END" +
                              " UPDATE Vouchers SET DisableTime = GETDATE() WHERE VoucherCode = @VoucherCode" +
                              " INSERT INTO VoucherMovements (StoreId, CashRegister, MovementTime, VoucherCode, Value, ReceiptNumber, ReceiptDay) " +
                              " VALUES (@StoreId, 100, getdate(), @VoucherCode, 0, @ReceiptNumber, @ReceiptDate)";

            SqlCommand cmdVoucherStatus = new SqlCommand(spVoucherStatus, this.sqlConnection);
            cmdVoucherStatus.Parameters.AddWithValue("@FirstName", firstName);
            cmdVoucherStatus.Parameters.AddWithValue("@LastName", lastName);
            cmdVoucherStatus.Parameters.AddWithValue("@VoucherCode", voucherCode);
            cmdVoucherStatus.Parameters.AddWithValue("@StoreId", this.storeId);
            cmdVoucherStatus.Parameters.AddWithValue("@ReceiptNumber", receiptNumber);

            // A missing receipt date becomes today's date in the current culture's short format,
            // passed as text.
            if (string.IsNullOrEmpty(receiptDate))
                receiptDate = DateTime.Now.ToShortDateString();

            cmdVoucherStatus.Parameters.AddWithValue("@ReceiptDate", receiptDate);

            // Empty optional fields are sent as DBNull so the new contact stores NULL rather than
            // empty strings.
            if (string.IsNullOrEmpty(email))
                cmdVoucherStatus.Parameters.AddWithValue("@Email", DBNull.Value);
            else
                cmdVoucherStatus.Parameters.AddWithValue("@Email", email);

            if (string.IsNullOrEmpty(mobile))
                cmdVoucherStatus.Parameters.AddWithValue("@Mobile", DBNull.Value);
            else
                cmdVoucherStatus.Parameters.AddWithValue("@Mobile", mobile);

            if (string.IsNullOrEmpty(address))
                cmdVoucherStatus.Parameters.AddWithValue("@StreetName", DBNull.Value);
            else
                cmdVoucherStatus.Parameters.AddWithValue("@StreetName", address);

            if (string.IsNullOrEmpty(city))
                cmdVoucherStatus.Parameters.AddWithValue("@City", DBNull.Value);
            else
                cmdVoucherStatus.Parameters.AddWithValue("@City", city);

            if (string.IsNullOrEmpty(birthDate))
                cmdVoucherStatus.Parameters.AddWithValue("@BirthDate", DBNull.Value);
            else
                cmdVoucherStatus.Parameters.AddWithValue("@BirthDate", birthDate);

            if (string.IsNullOrEmpty(birthPlace))
                cmdVoucherStatus.Parameters.AddWithValue("@BirthCity", DBNull.Value);
            else
                cmdVoucherStatus.Parameters.AddWithValue("@BirthCity", birthPlace);

            try
            {
                sqlConnection.Open();

                int result = cmdVoucherStatus.ExecuteNonQuery();

                if (result == 0)
                    throw new PromoException(string.Format("Codice {0} non valido!", voucherCode));
            }
            finally
            {
                sqlConnection.Close();
            }
        }


        public static string GetRandomCode()
        {
            // Six characters from a 36-symbol alphabet; each comes from four random bytes read as
            // an unsigned int modulo 36. Example: a value of 1000 gives 1000 % 36 = 28, which is
            // '2', since the letters take indices 0 to 25.
            int length = 6;
            const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";

            char[] result = new char[length];

            // using disposes the generator once the loop ends.
            using (var random = new RNGCryptoServiceProvider())
            {
                byte[] buffer = new byte[4];

                for (int i = 0; i < length; i++)
                {
                    random.GetBytes(buffer);
                    result[i] = chars[(int)(BitConverter.ToUInt32(buffer, 0) % (uint)chars.Length)];
                }
            }

            return new string(result);
        }

        private decimal GetVoucherValue(string voucherCode)
        {
            // Reads a voucher's DiscountValue by code; an unknown code throws a PromoException,
            // and the reader and connection are closed in finally.
            string spVoucherValue = "SELECT DiscountValue FROM Vouchers WHERE VoucherCode = @VoucherCode";

            SqlCommand cmdVoucherValue = new SqlCommand(spVoucherValue, this.sqlConnection);
            cmdVoucherValue.Parameters.AddWithValue("@VoucherCode", voucherCode);

            SqlDataReader dr = null;

            try
            {
                sqlConnection.Open();

                dr = cmdVoucherValue.ExecuteReader();

                if (!dr.Read())
                    throw new PromoException(string.Format("Codice {0} non valido!", voucherCode));

                decimal value = (decimal)dr["DiscountValue"];

                dr.Close();

                return value;
            }
            finally
            {
                if (dr != null && !dr.IsClosed) dr.Close();
                sqlConnection.Close();
            }
        }

        #endregion

        #endregion
    }
}
