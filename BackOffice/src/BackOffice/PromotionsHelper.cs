/*
 * Recomputes engine promotions for an order's detail rows and stores each promotion effect as a
 * discount record of one discount type. ApplyPromotionByEngine first removes that type's discounts
 * through ClearDiscounts, then builds a cart from the eligible rows keyed by row number. It runs
 * the engine and maps the effects back through AddDiscount, which keeps each row's DiscountValue
 * equal to the sum of its discount records. All changes stay in the unit of work, and nothing is
 * committed here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PromoEngine;
using RenviRen;
using System.Windows;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace BackOffice
{
    public class PromotionsHelper
    {
        /// <summary>
        /// Through ToString, the member name is the text written to and matched against
        /// OrderDetailDiscounts.DiscountType, so renaming a member stops ClearDiscounts from
        /// finding records that are already stored.
        /// </summary>
        public enum DiscountTypes
        {
            PR, //promozione
            PC, //punti carta
            MA, //manuale
            MC, //manuale cassa
            KT, //taglie
            FP, //pacchetto
            FK  //paciotto free
        }

        /// <summary>
        /// Only discounts of the given type are cleared and rebuilt; discounts of any other type on
        /// the same rows are left untouched.
        /// </summary>
        public static void ApplyPromotionByEngine(Engine engine, XPCollection<RenviRen.OrderDetails> orderDetails, UnitOfWork unitOfWork, DiscountCauses discountCause, DiscountTypes discountType)
        {
            // Clear previous discounts
            foreach (var od in orderDetails)
                ClearDiscounts(od, discountType);

            try
            {
                ShoppingCart cart = new ShoppingCart();
                cart.Items = new List<CartItem>();

                // Rows with a changed original price or no style are kept out of the cart, so the
                // mapping loop below finds no item for them and they get no new discount of this
                // type.
                foreach (var od in orderDetails)
                {
                    //la riga è già stata modificata non può prendere sconti
                    if (od.IsOriginalPriceChanged || od.StyleId == null)
                       continue;


                    CartItem item = new CartItem();
                    item.CanApplyPromotions = true;
                    item.Quantity = od.OrderedQuantity;
                    item.OriginalUnitValueVatIncluded = od.GrossUnitValueVatIncluded.Value;
                    item.StyleId = od.StyleId.StyleId;
                    // Sconto su scontrino aliquote diverse
                    if (od.OrderId.OriginalVatChanged)
                    {
                        // When the order's VAT was changed, the item gets both the product's rate
                        // and the order's rate as fractions for the configured country (a Rate of
                        // 22 becomes 0.22). A rate with no matching CountryVats row stays unset.
                        CountryVats cv = unitOfWork.FindObject<CountryVats>(CriteriaOperator.Parse("VatId = ? and CountryId.CountryId = ?", od.StyleId.ProductId.VatId, BOApp.CountryId));
                        if (cv != null)
                            item.OriginalVatRate = (decimal)cv.Rate / 100;
                        cv = unitOfWork.FindObject<CountryVats>(CriteriaOperator.Parse("VatId = ? and CountryId.CountryId = ?", od.OrderId.VatId, BOApp.CountryId));
                        if (cv != null)
                            item.NewVatRate = (decimal)cv.Rate / 100;
                    }


                    // The row number is the only key that links a cart item back to its detail row
                    // through FindByRowNumber below.
                    item.RowNumber = Convert.ToInt32(od.OrderDetailRowNumber);
                    cart.Items.Add(item);
                }

                engine.ApplyPromotions(cart);


                foreach (var od in orderDetails)
                {
                    var item = cart.FindByRowNumber((int)od.OrderDetailRowNumber.Value);
                    if (item != null)
                    {
                        if (item.Effects.Count == 0)
                            continue;
			
                        // Each effect becomes its own discount record carrying its PromotionId.
                        // For example, effects of 3 and 2 create two records and raise
                        // DiscountValue by 5.
                        foreach(var e in item.Effects)
                        {
                            AddDiscount(unitOfWork, od, e.RowDiscountValue, discountCause, discountType, e.PromotionId);
                        }

                        // The engine's unit price replaces the row's price only for rows that
                        // received at least one effect.
                        od.GrossUnitValueVatIncluded = item.GrossUnitValueVatIncluded;
                    }
                }
            }
            finally
            {
                 
            }

        }

        /// <summary>
        /// The record is linked to the row both by OrderDetailId and through the row's collection.
        /// DiscountValue is increased by the same amount, which ClearDiscounts later subtracts.
        /// </summary>
        public static void AddDiscount(UnitOfWork unitOfWork, RenviRen.OrderDetails orderDetail, decimal discountValue, DiscountCauses discountCauseId, DiscountTypes discountType,int? promotionId) 
        {
            OrderDetailDiscounts discount = new OrderDetailDiscounts(unitOfWork);
            discount.DiscountValue = discountValue;
            discount.PromotionId = promotionId;
            discount.OrderDetailId = orderDetail;
            discount.DiscountCauseId = discountCauseId;
            discount.DiscountType = discountType.ToString();
            orderDetail.OrderDetailDiscountsCollection.Add(discount);

            orderDetail.DiscountValue += discountValue;
        }

        public static void ClearDiscounts(RenviRen.OrderDetails detail, DiscountTypes discountType)
        {
            // The loop runs over a copy, so it is unaffected if deleting a record changes the live
            // collection.
            OrderDetailDiscounts[] discounts = detail.OrderDetailDiscountsCollection.ToArray();
            foreach (OrderDetailDiscounts discount in discounts)
            {
                if (discount.DiscountType == discountType.ToString())
                {
                    discount.Delete();
                    // This reverses AddDiscount's increment. For example, a DiscountValue of 5
                    // made of a PR record of 3 and an MA record of 2 drops to 2 when PR is
                    // cleared.
                    detail.DiscountValue -= discount.DiscountValue;
                }
            }

            // Recursing into child rows clears the same discount type across the whole row tree.
            foreach (RenviRen.OrderDetails od in detail.OrderDetailsChildsCollection)
                ClearDiscounts(od, discountType);
        }
    }
}
