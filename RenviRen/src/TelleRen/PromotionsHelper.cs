/*
 * Runs an order's lines through the PromoEngine and records the resulting discounts on the order
 * details. Each ApplyPromotionByEngine overload first removes earlier discounts of the given type
 * with ClearDiscounts. It then builds a ShoppingCart whose items carry each detail's row number
 * and lets engine.ApplyPromotions fill in effects. Finally it matches items back by row number,
 * stores each effect through AddDiscount and copies the engine's gross unit value onto the detail.
 * The clearing has to come first, since AddDiscount only adds to a detail's DiscountValue and
 * never replaces it.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using RenviRen;
using PromoEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TelleRen
{
    public partial class PromotionsHelper
    {
        /// <summary>
        /// Handles a whole order. Discounts of discountType and of type VC are cleared, every
        /// detail with a style is sent to the engine, and the order's voucher and payback card go
        /// along with the cart.
        /// </summary>
        public static void ApplyPromotionByEngine(Engine engine, RenviRen.Orders order, UnitOfWork unitOfWork, DiscountCauses discountCause, DiscountTypes discountType)
        {
            foreach (OrderDetails hdDetail in order.OrderDetailsCollection)
            {
                ClearDiscounts(hdDetail, discountType);
                ClearDiscounts(hdDetail, DiscountTypes.VC);
            }

            bool locked = false;
            try
            {
                if (locked) return;
                locked = true;
                ShoppingCart shoppingCart = new ShoppingCart();
                shoppingCart.Items = new List<CartItem>();
                if (order.CreateContactId != null) shoppingCart.ContactId = order.CreateContactId.ContactId;
                var applyPromoEngine = true;
                // When IsVoucherCumulative is false, items are still sent, but each is marked as
                // unable to take promotions.
                if (order.IsVoucherCumulative == false) applyPromoEngine = false;
                foreach (OrderDetails hdDetail in order.OrderDetailsCollection)
                {
                    // Details without a style are left out of the cart, so they get no new
                    // discounts after the clearing above.
                    if (hdDetail.StyleId == null) continue;
                    CartItem newItem = new CartItem();
                    if (!hdDetail.IsOriginalPriceChanged && hdDetail.ApplyPromoEngine && applyPromoEngine) newItem.CanApplyPromotions = true;
                    else newItem.CanApplyPromotions = false;
                    newItem.Quantity = hdDetail.OrderedQuantity;
                    // GrossUnitValueVatIncluded must have a value here, or .Value throws.
                    newItem.OriginalUnitValueVatIncluded = hdDetail.GrossUnitValueVatIncluded.Value;
                    newItem.RowDiscountValue = hdDetail.DiscountValue == null ? 0 : hdDetail.DiscountValue.Value;
                    newItem.StyleId = hdDetail.StyleId.StyleId;
                    // When the order is flagged OriginalVatChanged, the product's and the order's
                    // VAT rates are looked up for Defaults.CountryId and passed as fractions, e.g.
                    // a stored rate of 19 becomes 0.19.
                    if (hdDetail.OrderId.OriginalVatChanged)
                    {
                        var vat = unitOfWork.FindObject<CountryVats>(CriteriaOperator.Parse("VatId = ? and CountryId.CountryId = ?", hdDetail.StyleId.ProductId.VatId, Defaults.CountryId));
                        if (vat != null) newItem.OriginalVatRate = (decimal)vat.Rate/100;
                        var vat1 = unitOfWork.FindObject<CountryVats>(CriteriaOperator.Parse("VatId = ? and CountryId.CountryId = ?", hdDetail.OrderId.VatId, Defaults.CountryId));
                        if (vat1 != null) newItem.NewVatRate = (decimal)vat1.Rate/100;
                    }
                    // The row number is the key FindByRowNumber uses below to match engine results
                    // back to this detail.
                    newItem.RowNumber = Convert.ToInt32(hdDetail.OrderDetailRowNumber);

                    shoppingCart.Items.Add(newItem);
                }
                if (order.VoucherCode != null)
                {
                    CartVoucher cv = new CartVoucher();
                    cv.VoucherCode = order.VoucherCode;
                    // A voucher without a value is sent with amount 0.
                    cv.Amount = order.VoucherValue == null ? 0 : order.VoucherValue.Value;
                    shoppingCart.CartVouchers.Add(cv);
                }
                shoppingCart.PaybackCard = GetContactPaybackCard(order);
                engine.ApplyPromotions(shoppingCart);

                foreach (OrderDetails hdDetail in order.OrderDetailsCollection)
                {
                    CartItem foundPromoEngineItem = shoppingCart.FindByRowNumber(hdDetail.OrderDetailRowNumber.Value);
                    if (foundPromoEngineItem != null)
                    {
                        if (foundPromoEngineItem.Effects.Count == 0)
                        {
                            continue;
                        }

                        foreach (Effect effect in foundPromoEngineItem.Effects)
                        {
                            // Effects of category VRV or VR% that were triggered by a voucher code
                            // are stored as type VC, with the engine's own discount cause id. All
                            // other effects take the cause and type passed in.
                            if ((effect.EffectCategory == "VRV" || effect.EffectCategory == "VR%") && !string.IsNullOrEmpty(effect.TriggerVoucherCode))
                                AddDiscount(unitOfWork, hdDetail, effect.RowDiscountValue, effect.DiscountCauseId, DiscountTypes.VC, effect.PromotionId);
                            else AddDiscount(unitOfWork, hdDetail, effect.RowDiscountValue, discountCause, discountType, effect.PromotionId);

                        }
                        // Overwrites the detail's gross unit value with the engine's; a later run
                        // sends this value as the original price.
                        hdDetail.GrossUnitValueVatIncluded = foundPromoEngineItem.GrossUnitValueVatIncluded;
                    }
                }
            }
            finally
            {
                locked = false;
            }
            

        }

        /// <summary>
        /// Returns a card built from the barcode of the order creator's first fidelity card, or
        /// null when there is no creator or no card.
        /// </summary>
        public static PaybackCard GetContactPaybackCard(RenviRen.Orders order)
        {
            PaybackCard pc = null;
            if (order.CreateContactId != null && order.CreateContactId.FidelityCardsCollection.Count > 0)
            {
                FidelityCards fc = order.CreateContactId.FidelityCardsCollection[0];
                pc = new PaybackCard(fc.CardBarcode, "");
            }
            return pc;
        }

        /// <summary>
        /// Works on a given set of details and does nothing when IsVoucherCumulative is false. It
        /// clears only discountType and sends only details that have a style, have ApplyPromoEngine
        /// set and have no changed original price. It sends no voucher and no row discount.
        /// </summary>
        public static void ApplyPromotionByEngine(Engine engine, RenviRen.Orders order, XPCollection<OrderDetails> orderDetails, UnitOfWork unitOfWork, DiscountCauses discountCause, DiscountTypes discountType)
        {
            if (order.IsVoucherCumulative == false) return;
            foreach (OrderDetails hdDetail in orderDetails) ClearDiscounts(hdDetail, discountType);

            bool locked = false;
            try
            {
                if (locked) return;
                locked = true;
                ShoppingCart shoppingCart = new ShoppingCart();
                shoppingCart.Items = new List<CartItem>();
                foreach (OrderDetails hdDetail in orderDetails)
                {
                    if (!hdDetail.IsOriginalPriceChanged && hdDetail.StyleId != null && hdDetail.ApplyPromoEngine)
                    {
                        // The contact is taken from each included detail's order; the last one
                        // sent wins.
                        if (hdDetail.OrderId.CreateContactId != null) shoppingCart.ContactId = hdDetail.OrderId.CreateContactId.ContactId;
                        CartItem newItem = new CartItem();
                        newItem.CanApplyPromotions = true;
                        newItem.Quantity = hdDetail.OrderedQuantity;
                        newItem.OriginalUnitValueVatIncluded = hdDetail.GrossUnitValueVatIncluded.Value;
                        newItem.StyleId = hdDetail.StyleId.StyleId;
                        if (hdDetail.OrderId.OriginalVatChanged)
                        {
                            var vat = unitOfWork.FindObject<CountryVats>(CriteriaOperator.Parse("VatId = ? and CountryId.CountryId = ?", hdDetail.StyleId.ProductId.VatId, Defaults.CountryId));
                            if (vat != null) newItem.OriginalVatRate = (decimal)vat.Rate/100;
                            var vat1 = unitOfWork.FindObject<CountryVats>(CriteriaOperator.Parse("VatId = ? and CountryId.CountryId = ?", hdDetail.OrderId.VatId, Defaults.CountryId));
                            if (vat1 != null) newItem.NewVatRate = (decimal)vat1.Rate/100;
                        }
                        newItem.RowNumber = Convert.ToInt32(hdDetail.OrderDetailRowNumber);

                        shoppingCart.Items.Add(newItem);
                    }
                    
                }
                // The payback card comes from the first detail's order, even if that detail was
                // not sent.
                if (orderDetails.Count > 0) shoppingCart.PaybackCard = GetContactPaybackCard(orderDetails[0].OrderId);
                engine.ApplyPromotions(shoppingCart);

                foreach (OrderDetails hdDetail in orderDetails)
                {

                    // For every detail, resets DiscountValue to the sum of its discounts that are
                    // not deleted before the new effects are added on top.
                    hdDetail.DiscountValue = hdDetail.OrderDetailDiscountsCollection.Where(d => !d.IsDeleted).Sum(d => d.DiscountValue);
                    CartItem foundPromoEngineItem = shoppingCart.FindByRowNumber(hdDetail.OrderDetailRowNumber.Value);
                    if (foundPromoEngineItem != null)
                    {
                        if (foundPromoEngineItem.Effects.Count == 0)
                        {
                            continue;
                        }

                        foreach (Effect effect in foundPromoEngineItem.Effects)
                        {
                            AddDiscount(unitOfWork, hdDetail, effect.RowDiscountValue, discountCause, discountType, effect.PromotionId);

                        }
                        hdDetail.GrossUnitValueVatIncluded = foundPromoEngineItem.GrossUnitValueVatIncluded;
                    }
                }
            }
            finally
            {
                locked = false;
            }
            

        }

        /// <summary>
        /// Looks up the cause by its key in unitOfWork, then does the same as the overload below.
        /// </summary>
        public static void AddDiscount(UnitOfWork unitOfWork, OrderDetails orderDetail, decimal discountValue, int discountCauseId, DiscountTypes discountType, int? promotionId)
        {
            DiscountCauses discountCause = unitOfWork.GetObjectByKey<DiscountCauses>(discountCauseId);
            OrderDetailDiscounts od = new OrderDetailDiscounts(unitOfWork)
            {
                DiscountValue = discountValue,
                PromotionId = promotionId,
                OrderDetailId = orderDetail,
                DiscountCauseId = discountCause,
                DiscountType = discountType.ToString()
            };
            orderDetail.OrderDetailDiscountsCollection.Add(od);
            // A null DiscountValue counts as 0, e.g. null plus 5 gives 5.
            orderDetail.DiscountValue = (orderDetail.DiscountValue ?? 0) + discountValue;
        }

        /// <summary>
        /// Creates a discount row tied to the detail, storing the type as its enum name. It adds
        /// the row to the detail's collection and raises the detail's DiscountValue by the same
        /// amount.
        /// </summary>
        public static void AddDiscount(UnitOfWork unitOfWork, OrderDetails orderDetail, decimal discountValue, DiscountCauses discountCauseId, DiscountTypes discountType, int? promotionId)
        {
            OrderDetailDiscounts od = new OrderDetailDiscounts(unitOfWork)
            {
                DiscountValue = discountValue,
                PromotionId = promotionId,
                OrderDetailId = orderDetail,
                DiscountCauseId = discountCauseId,
                DiscountType = discountType.ToString()
            };
            orderDetail.OrderDetailDiscountsCollection.Add(od);
            orderDetail.DiscountValue = (orderDetail.DiscountValue ?? 0) + discountValue;
        }

        /// <summary>
        /// Deletes every discount on the detail whose stored type equals discountType's name and
        /// takes its value back out. It then repeats this for child details that have
        /// ApplyPromoEngine set.
        /// </summary>
        public static void ClearDiscounts(OrderDetails detail, DiscountTypes discountType)
        {
            // Iterates a copy, so deleting discounts cannot disturb the loop.
            var discounts = detail.OrderDetailDiscountsCollection.ToArray();
            foreach (OrderDetailDiscounts discount in discounts)
            {
                if (discount.DiscountType == discountType.ToString())
                {
                    discount.Delete();
                    detail.DiscountValue -= discount.DiscountValue;
                    // Recomputes the row total and VAT after each removal. With quantity 1, gross
                    // 119, no discount left and VatRate 0.19, the net row is 119, the value before
                    // VAT is 100 and VatValue is 19.
                    detail.NetRowValueVatIncluded = (detail.OrderedQuantity * detail.GrossUnitValueVatIncluded) - detail.DiscountValue;
                    //Actualiza unitPrice and VAT
                    var unitPrice = Engine.Round(detail.NetRowValueVatIncluded.Value / (1 + detail.VatRate.Value));
                    detail.VatValue = Engine.Round(unitPrice * detail.VatRate.Value);
                }
            }

            foreach (OrderDetails child in detail.OrderDetailsChildsCollection)
            {
                if (!child.ApplyPromoEngine) continue;
                ClearDiscounts(child, discountType);
            }
        }
    }
}
