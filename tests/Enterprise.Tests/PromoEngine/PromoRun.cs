/*
 * Drives the engine's private promotion steps one by one through reflection, so a test can build
 * promotions in memory and check the cart the engine changes. Promo, Detail and ComboGroup add
 * rows to Source. The constructor swaps the engine's table adapters for subclasses whose Fill
 * copies those rows, so LoadPromotions and the later steps read Source. Item and Cart build the
 * cart, and Voucher builds vouchers that count as already validated. Apply runs the steps in order
 * on one cart, passing state through the engine's private fields.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using PromoEngine;
using PromoEngine.PromoDataSetTableAdapters;
using PromoEngine.Vouchers;

namespace Enterprise.Tests.PromoEngineTests
{
    /// <summary>
    /// Runs the steps of Engine.ApplyPromotions on a cart whose rows already hold their product data
    /// (RetrieveCartItemsProperties reads it from SQL Server, which is not here). The promotions reach
    /// the engine through its table adapters, whose Fill reads the rows of Source.
    /// </summary>
    internal class PromoRun
    {
        /// <summary>
        /// Rows are only ever added here; the adapters copy them out each time the engine fills its
        /// tables.
        /// </summary>
        public readonly PromoDataSet Source = new PromoDataSet();

        public readonly Engine Engine = new Engine("Data Source=localhost;Initial Catalog=MELRATRA", "Data Source=localhost;Initial Catalog=MELRATRA", 1);

        /// <summary>
        /// This must happen before any step runs, because the steps that load promotions fill their
        /// tables through these adapters.
        /// </summary>
        public PromoRun()
        {
            Set("taPromo", new SourcePromotions(Source));
            Set("taPromoDetails", new SourceDetails(Source));
            Set("taComboGroups", new SourceComboGroups(Source));
        }

        public PromoDataSet.PromotionsRow Promo(int id, string category, bool exclusive = false)
        {
            var row = Source.Promotions.NewPromotionsRow();
            row.PromotionId = id;
            // The code and name follow the id; for example, id 7 gives code P7 and name "Promo 7".
            row.Code = "P" + id;
            row.Name = "Promo " + id;
            row.EffectCategory = category;
            row.IsExclusive = exclusive;
            Source.Promotions.AddPromotionsRow(row);
            return row;
        }

        public PromoDataSet.PromotionDetailsRow Detail(int promotionId, int styleId)
        {
            var row = Source.PromotionDetails.NewPromotionDetailsRow();
            row.PromotionId = promotionId;
            row.StyleId = styleId;
            // The style is both trigger and effect, so one item of that style can start the
            // promotion and also take its effect.
            row.IsTrigger = true;
            row.IsEffect = true;
            Source.PromotionDetails.AddPromotionDetailsRow(row);
            return row;
        }

        public void ComboGroup(int promotionId, int groupNumber, int productCount)
        {
            var row = Source.ComboGroups.NewComboGroupsRow();
            row.PromotionId = promotionId;
            row.ComboGroupNumber = groupNumber;
            row.ProductCount = productCount;
            Source.ComboGroups.AddComboGroupsRow(row);
        }

        /// <summary>
        /// The original and gross unit prices start equal, so any difference after Apply comes from
        /// the steps. CanApplyPromotions is set so that promotions may apply to the item.
        /// </summary>
        public static CartItem Item(int rowNumber, int styleId, decimal price, decimal quantity = 1)
        {
            return new CartItem
            {
                RowNumber = rowNumber,
                StyleId = styleId,
                Quantity = quantity,
                OriginalUnitValueVatIncluded = price,
                GrossUnitValueVatIncluded = price,
                CanApplyPromotions = true
            };
        }

        public static ShoppingCart Cart(params CartItem[] items)
        {
            return new ShoppingCart { Items = new List<CartItem>(items) };
        }

        /// <summary>
        /// ApplyPromotions without its SQL Server step; the vouchers stand for those ValidateVouchers finds.
        /// </summary>
        public void Apply(ShoppingCart cart, params VoucherInfo[] vouchers)
        {
            // The steps read the cart from the engine's field, so it is set before the first step.
            Set("cart", cart);
            Call("ApplyListPriceDiscounts");
            // The engine's own voucher list is refilled in place, after the list-price step and
            // before the voucher effects, instead of being replaced.
            var validated = (List<VoucherInfo>)Get("vouchers");
            validated.Clear();
            validated.AddRange(vouchers);
            Call("ResetReceiptDistributedDiscounts");
            Call("ClearPromotionEffects");
            Call("LoadPromotions");
            Call("RetrievePromotionsForCartItems");
            Call("ApplyItemTemplateEffects");
            Call("ApplyVoucherEffects");
            // Loaded is filled by LoadPromotions above, so triggers are checked after it, once for
            // each loaded promotion.
            foreach (PromoDataSet.PromotionsRow promotion in Loaded.Promotions)
                Call("CheckTriggers", promotion);
            Call("CheckVoucherEffects");
            foreach (Effect effect in cart.Effects)
            {
                // Only list-price effects and effects in the VRV and VR% categories are spread
                // across the cart rows.
                if (effect.DiscountCauseId == DiscountCause.ItemListPrice || effect.EffectCategory == "VRV" || effect.EffectCategory == "VR%")
                    Call("DistributeReceiptDiscount", effect);
            }
        }

        /// <summary>
        /// This is the engine's dataset that the adapters fill; it holds the promotions only after
        /// LoadPromotions has run.
        /// </summary>
        public PromoDataSet Loaded => (PromoDataSet)Get("promoDataSet");

        /// <summary>
        /// Invokes a private instance method by name. A missing name makes GetMethod return null,
        /// so the call throws NullReferenceException. The arguments must match the parameters, as
        /// with the single Effect passed to DistributeReceiptDiscount.
        /// </summary>
        public object Call(string method, params object[] args)
        {
            try
            {
                return typeof(Engine).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Engine, args);
            }
            catch (TargetInvocationException ex)
            {
                // Rethrows the step's own exception with its original stack trace, so tests see
                // the real exception type rather than TargetInvocationException.
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                // Never reached at run time; it only makes this branch end in a throw.
                throw;
            }
        }

        private object Get(string field) => typeof(Engine).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Engine);

        private void Set(string field, object value) => typeof(Engine).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Engine, value);

        /// <summary>
        /// The generator is marked cumulative and has a fixed discount cause. generatorId defaults
        /// to 1, so vouchers share one generator unless a test gives another.
        /// </summary>
        public static VoucherInfo Voucher(string code, decimal amount, VoucherCategory category, int generatorId = 1)
        {
            var generator = new VoucherGenerator { VoucherGeneratorId = generatorId, Category = category, Cumulative = true, DiscountCauseName = "Buono", DiscountCauseCode = "BUO" };
            return new VoucherInfo(new Voucher { VoucherCode = code, Amount = amount }, generator);
        }

        private class SourcePromotions : PromotionsTableAdapter
        {
            private readonly PromoDataSet source;

            public SourcePromotions(PromoDataSet source) { this.source = source; }

            public override int Fill(PromoDataSet.PromotionsDataTable dataTable, int storeId, int cashRegister)
            {
                // Honours ClearBeforeFill; without clearing, a second fill would add the same rows
                // again.
                if (ClearBeforeFill) dataTable.Clear();
                // ImportRow copies each row into the engine's table and leaves Source unchanged.
                foreach (var row in source.Promotions) dataTable.ImportRow(row);
                return dataTable.Rows.Count;
            }
        }

        private class SourceDetails : PromotionDetailsTableAdapter
        {
            private readonly PromoDataSet source;

            public SourceDetails(PromoDataSet source) { this.source = source; }

            public override int Fill(PromoDataSet.PromotionDetailsDataTable dataTable, int storeId, int cashRegister, int styleId)
            {
                if (ClearBeforeFill) dataTable.Clear();
                // Only rows for the requested styleId are copied; the store and cash register
                // arguments are ignored.
                foreach (var row in source.PromotionDetails)
                    if (row.StyleId == styleId) dataTable.ImportRow(row);
                // Returns the table's whole row count, which includes rows kept from earlier fills
                // when ClearBeforeFill is false.
                return dataTable.Rows.Count;
            }
        }

        private class SourceComboGroups : ComboGroupsTableAdapter
        {
            private readonly PromoDataSet source;

            public SourceComboGroups(PromoDataSet source) { this.source = source; }

            public override int Fill(PromoDataSet.ComboGroupsDataTable dataTable, int storeId, int cashRegister)
            {
                if (ClearBeforeFill) dataTable.Clear();
                foreach (var row in source.ComboGroups) dataTable.ImportRow(row);
                return dataTable.Rows.Count;
            }
        }
    }
}
