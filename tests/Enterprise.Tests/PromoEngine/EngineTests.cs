/*
 * Checks the promotion engine's row discounts, cart effects, issued vouchers and VAT-included
 * totals through the PromoRun helper. Each test declares promotions and their details, builds a
 * cart, applies the run and compares the results. Several tests reuse one run on two carts, to
 * contrast a cart that qualifies with one that does not.
 */
using System.Linq;
using PromoEngine;
using PromoEngine.Vouchers;
using Xunit;
using static Enterprise.Tests.PromoEngineTests.PromoRun;

namespace Enterprise.Tests.PromoEngineTests
{
    public class EngineTests
    {
        /// <summary>
        /// Sums RowDiscountValue over a row's effects, giving 0 for a row with none.
        /// </summary>
        private static decimal Discount(CartItem item) => item.Effects.Sum(e => e.RowDiscountValue);

        [Fact]
        public void ProductDiscountValue_DiscountsEachPiece()
        {
            var run = new PromoRun();
            run.Promo(1, "PDV");
            run.Detail(1, 10).DiscountValue = 5;
            // 5 off each of the 2 pieces gives 10; the style-20 row has no detail, so the total is
            // 2 × 50 + 30 − 10 = 120.
            var cart = Cart(Item(1, 10, 50, 2), Item(2, 20, 30));

            run.Apply(cart);

            Assert.Equal(10m, Discount(cart.Items[0]));
            Assert.Empty(cart.Items[1].Effects);
            Assert.Equal(120m, cart.TotalNetValueVatIncluded);
            Assert.Equal(10m, cart.Effects.Single(e => e.PromotionId == 1).RowDiscountValue);
        }

        [Fact]
        public void ProductDiscountValue_WithProductCount_WaitsForThatManyPieces()
        {
            var run = new PromoRun();
            run.Promo(1, "PDV");
            var detail = run.Detail(1, 10);
            detail.DiscountValue = 5;
            detail.ProductCount = 3;

            var two = Cart(Item(1, 10, 50, 2));
            run.Apply(two);
            Assert.Empty(two.Items[0].Effects);

            // Two pieces fall short of 3. Three pieces of the same style over two rows qualify
            // together, and each piece gets 5: 10 and 5.
            var three = Cart(Item(1, 10, 50, 2), Item(2, 10, 50, 1));
            run.Apply(three);
            Assert.Equal(10m, Discount(three.Items[0]));
            Assert.Equal(5m, Discount(three.Items[1]));
        }

        [Fact]
        public void ProductDiscountPercentage_TakesThePercentOfTheRow()
        {
            var run = new PromoRun();
            run.Promo(1, "PD%");
            run.Detail(1, 10).Discount = 0.2m;
            // 0.2 × 40 = 8 off, leaving 32.
            var cart = Cart(Item(1, 10, 40));

            run.Apply(cart);

            Assert.Equal(8m, Discount(cart.Items[0]));
            Assert.Equal(32m, cart.TotalNetValueVatIncluded);
        }

        [Fact]
        public void ProductPriceCut_BringsThePriceDown_AndFollowsAChangedVatRate()
        {
            var run = new PromoRun();
            run.Promo(1, "PPC");
            run.Detail(1, 10).Price = 30;
            var cart = Cart(Item(1, 10, 40));
            run.Apply(cart);
            Assert.Equal(10m, Discount(cart.Items[0]));

            var item = Item(1, 10, 40);
            // The discount is 40 minus the price cut re-priced from 22% to 10% VAT.
            item.OriginalVatRate = 0.22m;
            item.NewVatRate = 0.10m;
            var vatCart = Cart(item);
            run.Apply(vatCart);
            // 30 without 22% VAT is 24.59, with 10% VAT 27.05
            Assert.Equal(12.95m, Discount(vatCart.Items[0]));
        }

        [Fact]
        public void ProductPriceCut_DiscountsEachPiece()
        {
            var run = new PromoRun();
            run.Promo(1, "PPC");
            run.Detail(1, 10).Price = 30;
            // (40 − 30) × 2 pieces = 20, leaving 60.
            var cart = Cart(Item(1, 10, 40, 2));

            run.Apply(cart);

            Assert.Equal(20m, Discount(cart.Items[0]));
            Assert.Equal(60m, cart.TotalNetValueVatIncluded);
        }

        [Fact]
        public void ProductNewPrice_DiscountsEachPiece_OrRaisesAPriceBelowIt()
        {
            var run = new PromoRun();
            run.Promo(1, "PNP");
            run.Detail(1, 10).Price = 25;
            run.Detail(1, 20).Price = 45;
            // (40 − 25) × 2 = 30 on the first row; the second row sits below the new price 45, so
            // it gets no discount and its unit value rises to 45.
            var cart = Cart(Item(1, 10, 40, 2), Item(2, 20, 40));

            run.Apply(cart);

            Assert.Equal(30m, Discount(cart.Items[0]));
            Assert.Equal(0m, Discount(cart.Items[1]));
            Assert.Equal(45m, cart.Items[1].GrossUnitValueVatIncluded);
        }

        [Fact]
        public void NxM_TotalMode_GivesTheCheapestPiecesForEachSetOfN()
        {
            var run = new PromoRun();
            var promo = run.Promo(1, "NxM");
            promo.NxMTotalProductQty = 3;
            promo.NxMPromoProductQty = 1;
            promo.NxMMode = "T";
            foreach (int style in new[] { 10, 20, 30 })
                run.Detail(1, style).Discount = 1;

            // One set of 3 frees its cheapest piece, the 10. Six pieces make two sets, and both
            // free pieces are 10s: 20 off 120 leaves 100.
            var three = Cart(Item(1, 30, 30), Item(2, 10, 10), Item(3, 20, 20));
            run.Apply(three);
            Assert.Equal(10m, Discount(three.Items[1]));
            Assert.Empty(three.Items[0].Effects);
            Assert.Empty(three.Items[2].Effects);

            var six = Cart(Item(1, 30, 30, 2), Item(2, 10, 10, 2), Item(3, 20, 20, 2));
            run.Apply(six);
            Assert.Equal(20m, Discount(six.Items[1]));
            Assert.Equal(100m, six.TotalNetValueVatIncluded);
        }

        [Fact]
        public void NxM_SpreadMode_SpreadsTheFreePieceOverTheSet()
        {
            var run = new PromoRun();
            var promo = run.Promo(1, "NxM");
            promo.NxMTotalProductQty = 3;
            promo.NxMPromoProductQty = 1;
            promo.NxMMode = "S";
            foreach (int style in new[] { 10, 20, 30 })
                run.Detail(1, style).Discount = 1;
            // The free piece is worth 10, spread over the set's 60 by price: 10 × 10/60 = 1.67, 10
            // × 20/60 = 3.33 and 10 × 30/60 = 5.
            var cart = Cart(Item(1, 10, 10), Item(2, 20, 20), Item(3, 30, 30));

            run.Apply(cart);

            Assert.Equal(1.67m, Engine.Round(Discount(cart.Items[0])));
            Assert.Equal(3.33m, Engine.Round(Discount(cart.Items[1])));
            Assert.Equal(5.00m, Engine.Round(Discount(cart.Items[2])));
            Assert.Equal(50m, Engine.Round(cart.TotalNetValueVatIncluded));
        }

        [Fact]
        public void NxM_WithoutMode_GivesOnePieceForEachKitOfARow()
        {
            var run = new PromoRun();
            var promo = run.Promo(1, "NxM");
            promo.NxMTotalProductQty = 3;
            promo.NxMPromoProductQty = 1;
            run.Detail(1, 10).Discount = 1;
            // Six pieces on one row make two kits of 3, each with one free 10: 20 off 60 leaves
            // 40.
            var cart = Cart(Item(1, 10, 10, 6));

            run.Apply(cart);

            Assert.Equal(20m, Discount(cart.Items[0]));
            Assert.Equal(40m, cart.TotalNetValueVatIncluded);
        }

        [Fact]
        public void Combo_PricesACompleteKit_AndLeavesAnIncompleteOne()
        {
            var run = new PromoRun();
            run.Promo(1, "CMB").ComboPrice = 50;
            run.ComboGroup(1, 1, 1);
            run.ComboGroup(1, 2, 1);
            run.Detail(1, 10).ComboGroupNumber = 1;
            run.Detail(1, 20).ComboGroupNumber = 2;

            // The kit costs 70, priced at 50, so 20 is split by price: 20 × 40/70 = 11.43 and 20 ×
            // 30/70 = 8.57.
            var kit = Cart(Item(1, 10, 40), Item(2, 20, 30));
            run.Apply(kit);
            Assert.Equal(11.43m, Discount(kit.Items[0]));
            Assert.Equal(8.57m, Discount(kit.Items[1]));
            Assert.Equal(50m, kit.TotalNetValueVatIncluded);

            var half = Cart(Item(1, 10, 40));
            run.Apply(half);
            Assert.Empty(half.Items[0].Effects);
        }

        [Fact]
        public void Combo_PricesEachKit_WhenRowsHoldSeveralPieces()
        {
            var run = new PromoRun();
            run.Promo(1, "CMB").ComboPrice = 50;
            run.ComboGroup(1, 1, 1);
            run.ComboGroup(1, 2, 1);
            run.Detail(1, 10).ComboGroupNumber = 1;
            run.Detail(1, 20).ComboGroupNumber = 2;
            // Two kits give 40 off 140, split 80:60: 22.86 and 17.14, leaving 100.
            var cart = Cart(Item(1, 10, 40, 2), Item(2, 20, 30, 2));

            run.Apply(cart);

            Assert.Equal(22.86m, Discount(cart.Items[0]));
            Assert.Equal(17.14m, Discount(cart.Items[1]));
            Assert.Equal(100m, cart.TotalNetValueVatIncluded);
        }

        [Fact]
        public void Combo_WithProductDiscounts_GivesEachPieceOfACompleteKitItsDiscount()
        {
            var run = new PromoRun();
            run.Promo(1, "CMB");
            run.ComboGroup(1, 1, 1);
            run.ComboGroup(1, 2, 1);
            var first = run.Detail(1, 10);
            first.ComboGroupNumber = 1;
            first.DiscountValue = 5;
            var second = run.Detail(1, 20);
            second.ComboGroupNumber = 2;
            second.DiscountValue = 5;
            // Three and two pieces make only two complete kits, so each row has two discounted
            // pieces at 5 each: 10 and 10.
            var cart = Cart(Item(1, 10, 40, 3), Item(2, 20, 30, 2));

            run.Apply(cart);

            Assert.Equal(10m, Discount(cart.Items[0]));
            Assert.Equal(10m, Discount(cart.Items[1]));
        }

        [Fact]
        public void ReceiptDiscountValue_SpreadsOverThePromotionRows_AndKeepsTheRoundingOnOneRow()
        {
            var run = new PromoRun();
            run.Promo(1, "RDV").EffectValueStep1 = 10;
            foreach (int style in new[] { 10, 20, 30 })
                run.Detail(1, style);
            // The 10 is spread over the three promotion rows (30): 3.33 each, with the extra cent
            // on one row. The style-99 row is untouched, and 35 − 10 leaves 25.
            var cart = Cart(Item(1, 99, 5), Item(2, 10, 10), Item(3, 20, 10), Item(4, 30, 10));

            run.Apply(cart);

            Assert.Empty(cart.Items[0].Effects);
            Assert.Equal(3.34m, Discount(cart.Items[1]));
            Assert.Equal(3.33m, Discount(cart.Items[2]));
            foreach (CartItem item in cart.Items)
                Assert.Equal(Discount(item), item.RowDiscountValue);
            Assert.Equal(10m, cart.Effects.Single(e => e.PromotionId == 1).RowDiscountValue);
            Assert.Equal(25m, cart.TotalNetValueVatIncluded);
        }

        [Fact]
        public void ReceiptDiscountPercentage_AppliesOnce_WithTheVoucherPercentWhenAVoucherTriggersIt()
        {
            var run = new PromoRun();
            var promo = run.Promo(1, "RD%");
            promo.EffectValueStep1 = 0.1m;
            run.Detail(1, 10);
            run.Detail(1, 20);

            // 10% of 100 leaves 90.
            var plain = Cart(Item(1, 10, 50), Item(2, 20, 50));
            run.Apply(plain);
            Assert.Equal(90m, plain.TotalNetValueVatIncluded);

            promo.TriggerVoucherGeneratorId = 5;
            var withVoucher = Cart(Item(1, 10, 50), Item(2, 20, 50));
            withVoucher.CartVouchers.Add(new CartVoucher("TRG1"));
            // The total of 80 means 20% off, so the voucher's 20 is used instead of
            // EffectValueStep1. The generator id 5 matches TriggerVoucherGeneratorId, and one
            // effect per row shows the promotion applied once.
            run.Apply(withVoucher, Voucher("TRG1", 20, VoucherCategory.TRG, 5));
            Assert.Equal(80m, withVoucher.TotalNetValueVatIncluded);
            Assert.All(withVoucher.Items, i => Assert.Equal("TRG1", i.Effects.Single().TriggerVoucherCode));
        }

        [Fact]
        public void VoucherValuePromotion_IssuesOneVoucherOfTheReachedStep()
        {
            var run = new PromoRun();
            var promo = run.Promo(1, "VDV");
            promo.TriggerValueStep1 = 100;
            promo.EffectValueStep1 = 10;
            promo.TriggerValueStep2 = 200;
            promo.EffectValueStep2 = 25;
            promo.EffectVoucherGeneratorId = 3;
            promo.EffectVoucherGeneratorCode = "BUONO25";
            run.Detail(1, 10);
            // 2 × 125 = 250 reaches the 200 step, so the voucher is worth 25. A second Apply still
            // leaves one voucher, and the cart total stays 250.
            var cart = Cart(Item(1, 10, 125, 2));

            run.Apply(cart);
            run.Apply(cart);

            var issued = Assert.Single(cart.EffectVouchers);
            Assert.Equal(25m, issued.Value);
            Assert.Equal(3, issued.VoucherGeneratorId);
            Assert.Equal(1, issued.PromotionId);
            Assert.Equal(250m, cart.TotalNetValueVatIncluded);
        }

        [Fact]
        public void FidelityPoints_AreGivenPerPiece_OnlyForACardPromotion()
        {
            var run = new PromoRun();
            var promo = run.Promo(1, "FC");
            run.Detail(1, 10).Points = 2;
            var cart = Cart(Item(1, 10, 20, 3));
            run.Apply(cart);
            var loaded = run.Loaded.Promotions.Single(p => p.PromotionId == 1);

            // Without a card type the promotion gives no points; with card type 2 it gives 2
            // points × 3 pieces = 6, and the total stays 60.
            run.Call("ApplyFidelityPointsEfects", loaded);
            Assert.Empty(cart.Items[0].Effects);

            loaded.CardTypeId = 2;
            run.Call("ApplyFidelityPointsEfects", loaded);
            Assert.Equal(6, cart.Items[0].Effects.Single().FidelityPoints);
            Assert.Equal(6, cart.Effects.Single(e => e.PromotionId == 1).FidelityPoints);
            Assert.Equal(60m, cart.TotalNetValueVatIncluded);
        }

        [Fact]
        public void ExclusivePromotion_KeepsOtherPromotionsOffItsRows_AndSkipsDiscountedRows()
        {
            var run = new PromoRun();
            run.Promo(1, "PD%", exclusive: true);
            run.Detail(1, 10).Discount = 0.1m;
            run.Promo(2, "PDV");
            run.Detail(2, 10).DiscountValue = 5;
            run.Detail(2, 20).DiscountValue = 5;
            run.Promo(3, "PD%", exclusive: true);
            run.Detail(3, 20).Discount = 0.5m;
            // Exclusive promotion 1 takes row 1 (10% of 100) and keeps promotion 2 off it.
            // Promotion 2 gives 5 on row 2, and exclusive promotion 3 then skips row 2 because it
            // is already discounted.
            var cart = Cart(Item(1, 10, 100), Item(2, 20, 100));

            run.Apply(cart);

            Assert.Equal(1, cart.Items[0].Effects.Single().PromotionId);
            Assert.Equal(10m, Discount(cart.Items[0]));
            Assert.Equal(2, cart.Items[1].Effects.Single().PromotionId);
            Assert.Equal(5m, Discount(cart.Items[1]));
        }

        [Fact]
        public void ValueVoucher_IsSpreadOverTheRows()
        {
            var run = new PromoRun();
            var cart = Cart(Item(1, 10, 60), Item(2, 20, 40));
            cart.CartVouchers.Add(new CartVoucher("V10"));

            // 10 is split 60:40 into 6 and 4, and the effects carry category VRV although the
            // voucher is VDV.
            run.Apply(cart, Voucher("V10", 10, VoucherCategory.VDV));

            Assert.Equal(6m, cart.Items[0].DistributedDiscount);
            Assert.Equal(4m, cart.Items[1].DistributedDiscount);
            Assert.All(cart.Items, i => Assert.Equal("VRV", i.Effects.Single().EffectCategory));
            Assert.Equal(90m, cart.TotalNetValueVatIncluded);
        }

        [Fact]
        public void Vouchers_UnusedOrRepeated_AreRefused()
        {
            var run = new PromoRun();
            var unused = Cart(Item(1, 10, 60));
            unused.CartVouchers.Add(new CartVoucher("TRG9"));
            // No promotion uses generator 9. Assert.Throws requires exactly System.Exception
            // below, not a derived type.
            var ex = Assert.Throws<PromoException>(() => run.Apply(unused, Voucher("TRG9", 0, VoucherCategory.TRG, 9)));
            Assert.Contains("buono sconto non è valido", ex.Message);

            var twice = Cart(Item(1, 10, 60));
            twice.CartVouchers.Add(new CartVoucher("V10"));
            Assert.Throws<System.Exception>(() => run.Apply(twice, Voucher("V10", 10, VoucherCategory.VDV), Voucher("V10", 10, VoucherCategory.VDV)));

            var gift = Cart(Item(1, 10, 60));
            Assert.Throws<System.Exception>(() => run.Apply(gift, Voucher("G1", 10, VoucherCategory.GFT)));
        }

        [Fact]
        public void ItemTemplate_PricesTheKitRows_AndKeepsTheRoundingOnOneRow()
        {
            var run = new PromoRun();
            var template = run.Loaded.ItemTemplates.NewItemTemplatesRow();
            template.ItemTemplateId = 1;
            template.Code = "KIT1";
            template.Name = "Kit occhiale";
            template.Price = 20;
            template.IsEnabled = true;
            run.Loaded.ItemTemplates.AddItemTemplatesRow(template);
            // The template price 20 against the kit rows' 30 gives 10 off, with the cent rounding
            // on one row. The style-99 row is untouched, and 35 − 10 leaves 25.
            var cart = Cart(Item(1, 99, 5), Item(2, 10, 10), Item(3, 20, 10), Item(4, 30, 10));
            foreach (CartItem item in cart.Items.Skip(1))
                item.ItemTemplateCode = "KIT1";

            run.Apply(cart);

            Assert.Empty(cart.Items[0].Effects);
            Assert.Equal("KT", cart.Items[1].Effects.Single().EffectCategory);
            foreach (CartItem item in cart.Items)
                Assert.Equal(Discount(item), item.RowDiscountValue);
            Assert.Equal(25m, cart.TotalNetValueVatIncluded);
        }

        [Fact]
        public void ItemTemplates_PriceEachTemplateOnItsOwnRows()
        {
            var run = new PromoRun();
            // KIT1 gives 20 − 15 = 5 off and KIT2 gives 30 − 25 = 5 off. KIT3 has no Price and
            // changes nothing, so 60 − 10 = 50.
            foreach (var (id, price) in new[] { (1, 15m), (2, 25m), (3, 0m) })
            {
                var template = run.Loaded.ItemTemplates.NewItemTemplatesRow();
                template.ItemTemplateId = id;
                template.Code = "KIT" + id;
                template.Name = "Kit " + id;
                if (price > 0) template.Price = price;
                template.IsEnabled = true;
                run.Loaded.ItemTemplates.AddItemTemplatesRow(template);
            }
            var cart = Cart(Item(1, 10, 10), Item(2, 20, 10), Item(3, 30, 30), Item(4, 40, 10));
            cart.Items[0].ItemTemplateCode = cart.Items[1].ItemTemplateCode = "KIT1";
            cart.Items[2].ItemTemplateCode = "KIT2";
            cart.Items[3].ItemTemplateCode = "KIT3";

            run.Apply(cart);

            Assert.Equal(5m, Discount(cart.Items[2]));
            Assert.Equal(50m, cart.TotalNetValueVatIncluded);
        }

        [Fact]
        public void RoundApplyDiscountAndRandomCode()
        {
            // Halves round away from zero in both signs; 19.99 × 0.85 = 16.9915 rounds to 16.99.
            Assert.Equal(2.35m, Engine.Round(2.345m));
            Assert.Equal(-2.35m, Engine.Round(-2.345m));
            Assert.Equal(16.99m, Engine.ApplyDiscount(19.99m, 0.15m));

            // Six uppercase letters or digits, and two calls in a row return different codes.
            string code = Engine.GetRandomCode();
            Assert.Matches("^[A-Z0-9]{6}$", code);
            Assert.NotEqual(code, Engine.GetRandomCode());
        }
    }
}
