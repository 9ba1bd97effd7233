/*
 * Checks buyer plans from the model library in three ways: turning a plan's per-store quantities
 * into purchase orders, refusing a plan that is not ready, and the pricing chain of a plan
 * product. Each test takes a fresh in-memory data layer from ModelFixture and builds its objects
 * in units of work. Where persistence matters, a test reads the objects back through a new unit of
 * work, so the assertions see what was committed rather than objects still held in memory.
 */
using System;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using global::RenviRen;
using Xunit;

namespace Enterprise.Tests.RenviRen
{
    public class BuyerPlansTests
    {
        [Fact]
        public void ValidateAndGenerateOrders_MakesOnePurchaseOrderPerLogisticStoreWithQuantities()
        {
            var layer = ModelFixture.NewDataLayer();
            using (var uow = new UnitOfWork(layer))
            {
                // The "CRT" state is committed first, in its own unit of work, and the generated
                // order is expected to carry it.
                new PurchaseOrderStates(uow) { Code = "CRT", Name = "Created" };
                uow.CommitChanges();
            }

            int planId;
            using (var uow = new UnitOfWork(layer))
            {
                var warehouse1 = new Stores(uow) { Code = "W1" };
                var warehouse2 = new Stores(uow) { Code = "W2" };
                var plan = new BuyerPlans(uow) { Name = "Plan" };
                var product = new BuyerPlanProducts(uow) { BuyerPlanId = plan, ProductId = new Products(uow) };
                var style = new BuyerPlanStyles(uow) { BuyerPlanProductId = product, StyleId = new Styles(uow) };
                // Shops A and B share warehouse W1 and shop C uses W2, so orders are grouped by
                // logistic store rather than by shop.
                var shopA = new BuyerPlanStores(uow) { BuyerPlanId = plan, StoreId = new Stores(uow), LogisticStoreId = warehouse1 };
                var shopB = new BuyerPlanStores(uow) { BuyerPlanId = plan, StoreId = new Stores(uow), LogisticStoreId = warehouse1 };
                var shopC = new BuyerPlanStores(uow) { BuyerPlanId = plan, StoreId = new Stores(uow), LogisticStoreId = warehouse2 };
                new BuyerPlanDetails(uow) { BuyerPlanStyleId = style, BuyerPlansStoreId = shopA, Quantity = 3 };
                new BuyerPlanDetails(uow) { BuyerPlanStyleId = style, BuyerPlansStoreId = shopB, Quantity = 2 };
                // Shop C's only quantity is 0, which is why W2 must get no order at all below.
                new BuyerPlanDetails(uow) { BuyerPlanStyleId = style, BuyerPlansStoreId = shopC, Quantity = 0 };

                plan.ValidateAndGenerateOrders();
                uow.CommitChanges();
                // The key is read after the commit and then used to reload the plan in a fresh
                // unit of work.
                planId = plan.BuyerPlanId;
            }

            using (var uow = new UnitOfWork(layer))
            {
                var plan = uow.GetObjectByKey<BuyerPlans>(planId);
                var orders = new XPCollection<PurchaseOrders>(uow, CriteriaOperator.Parse("BuyerPlanId = ?", plan)).ToList();
                // There is only one order: W1 with 3 + 2 = 5, while W2's single zero row yields
                // nothing.
                var order = Assert.Single(orders);
                Assert.Equal("W1", order.StoreId.Code);
                Assert.Equal("CRT", order.PurchaseOrderStateId.Code);
                var orderProduct = Assert.Single(order.PurchaseOrderProductsCollection);
                Assert.Equal(5, orderProduct.Quantity);
                Assert.Equal(5, Assert.Single(orderProduct.PurchaseOrderStylesCollection).Quantity);
            }
        }

        [Fact]
        public void ValidateAndGenerateOrders_RefusesAPlanWithAProductNotYetGenerated()
        {
            using (var uow = new UnitOfWork(ModelFixture.NewDataLayer()))
            {
                var plan = new BuyerPlans(uow);
                // A plan product with no product set counts as not yet generated.
                new BuyerPlanProducts(uow) { BuyerPlanId = plan };

                var ex = Assert.Throws<Exception>(() => plan.ValidateAndGenerateOrders());
                Assert.Contains("All products must be generated", ex.Message);
                // The refusal comes before any order is made, so none can be found afterwards.
                Assert.Empty(uow.Query<PurchaseOrders>().ToList());
            }
        }

        [Fact]
        public void BuyerPlanProducts_PricingFollowsCostDiscountsVatAndMarkup()
        {
            using (var uow = new UnitOfWork(ModelFixture.NewDataLayer()))
            {
                var italy = new Countries(uow);
                var plan = new BuyerPlans(uow) { CompanyId = new Companies(uow) { CountryId = italy }, DefaultVatRate = 0.10m };
                var vat = new Vats(uow);
                new CountryVats(uow) { VatId = vat, CountryId = italy, Rate = 22 };
                var product = new BuyerPlanProducts(uow) { BuyerPlanId = plan };

                product.UnitCostVatExcluded = 100m;
                product.DiscountPercent1 = 0.10m;
                product.DiscountPercent2 = 0.50m;
                // 100 less 10% is 90, and less a further 50% is 45, so the discounts compound
                // rather than add up to 60%.
                Assert.Equal(45m, product.NetUnitCostVatExluded);

                // No VAT on the product: the plan's default rate.
                product.Markup = 1m;
                // With markup 1 the net cost of 45 doubles to 90, and the plan's 0.10 default
                // gives 90 × 1.10 = 99.
                Assert.Equal(99m, product.UnitSalePriceVatIncluded);

                // The country's rate of the product's VAT wins over the default.
                product.VatId = vat;
                product.Markup = 1m;
                // The country rate is stored as a percentage, so 22 gives 90 × 1.22 = 109.80,
                // while the plan default is a fraction.
                Assert.Equal(109.80m, product.UnitSalePriceVatIncluded);
                Assert.Equal(90m, product.UnitSalePriceVatExcluded);
                // The margin is taken on the sale price: (90 − 45) / 90 = 0.5.
                Assert.Equal(0.5m, product.ProfitMarginPercentage);
                // Markup was set again after the VAT change, and it still reads back as 1 once the
                // sale prices have been derived from it.
                Assert.Equal(1m, product.Markup);
            }
        }
    }
}
