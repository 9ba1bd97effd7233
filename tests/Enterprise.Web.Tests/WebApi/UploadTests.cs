/*
 * Tests for the upload endpoints, which take a DTO tree posted by a store and check what lands in
 * the database through WebApiFactory.Read. Most tests post the same object twice, changing one
 * value in between. The stored value must follow the second post while child row counts stay at
 * one, so a repeated upload updates rows rather than adding or rejecting them. Full fills unset
 * strings so that not-null text columns can be saved. Several tests also check that the server
 * stamps ReceivedTime on receipts and movements.
 */
using System.Net;
using System.Net.Http.Json;
using Dtos;
using Entities.Entities;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace Enterprise.Web.Tests.WebApi;

/// <summary>Store-to-HQ uploads, upserted through UpsertEntityAsync and the AutoMapper profile.</summary>
public class UploadTests
{
    /// <summary>
    /// Puts the status code and response body into the failure message, so a rejected upload shows
    /// the server's error text.
    /// </summary>
    private static async Task PostAsync(HttpClient client, string url, object dto)
    {
        var response = await client.PostAsJsonAsync(url, dto);
        Assert.True(response.IsSuccessStatusCode, $"{response.StatusCode}: {await response.Content.ReadAsStringAsync()}");
    }

    /// <summary>Fills the texts a test leaves unset, as the store sends them (its columns are not null).</summary>
    private static T Full<T>(T dto)
    {
        // Reflects over the static type T, not the runtime type, and only over writable string
        // properties. Each null becomes "-", and values the test set are kept. Nested DTOs are not
        // touched, so each one needs its own Full call, as the tests do.
        foreach (var property in typeof(T).GetProperties().Where(p => p.PropertyType == typeof(string) && p.CanWrite))
        {
            property.SetValue(dto, property.GetValue(dto) ?? "-");
        }
        return dto;
    }

    /// <summary>
    /// A minimal movement for store 1 with cause, style and quantity all 1. It is tied to a receipt
    /// only when receiptId is given.
    /// </summary>
    private static MovementDto Movement(Guid id, Guid? receiptId = null) =>
        Full(new MovementDto { MovementId = id, StoreId = 1, CauseId = 1, StyleId = 1, Quantity = 1, ReceiptId = receiptId });

    [Fact]
    public async Task ReceiptArrivesWithPaymentsDiscountsAndMovementsAndIsStampedReceived()
    {
        using var api = new WebApiFactory();
        var client = api.Client();
        var receiptId = Guid.NewGuid();
        var receipt = Full(new ReceiptDto
        {
            ReceiptId = receiptId, StoreId = 1, CashRegister = 1, ReceiptNumber = 7, TotalAmount = 50,
            ReceiptPayments = [Full(new ReceiptPaymentDto { ReceiptPaymentId = Guid.NewGuid(), ReceiptId = receiptId, PosPaymentTypeId = 1, Amount = 50 })],
            ReceiptDiscounts = [Full(new ReceiptDiscountDto { ReceiptDiscountId = Guid.NewGuid(), ReceiptId = receiptId, DiscountCauseId = 1, DiscountValue = 5 })],
            Movements = [Movement(Guid.NewGuid(), receiptId)],
        });

        // The first post inserts the receipt. The second, with the total changed from 50 to 45,
        // must update that same receipt.
        await PostAsync(client, "api/Receipts", receipt);
        receipt.TotalAmount = 45;
        await PostAsync(client, "api/Receipts", receipt);

        // Single also asserts that the second post did not create another receipt. The Includes
        // load the children for the checks below.
        var stored = api.Read(c => c.Receipts.Include(r => r.ReceiptPayments).Include(r => r.ReceiptDiscounts).Include(r => r.Movements).Single());
        Assert.Equal(45, stored.TotalAmount);
        Assert.NotNull(stored.ReceivedTime);
        Assert.Single(stored.ReceiptPayments);
        Assert.Single(stored.ReceiptDiscounts);
        // The movement nested in the receipt gets a ReceivedTime too, not only the receipt.
        Assert.NotNull(Assert.Single(stored.Movements).ReceivedTime);
    }

    [Fact]
    public async Task OrderTreeIsInsertedThenUpdated()
    {
        using var api = new WebApiFactory();
        var client = api.Client();
        Guid orderId = Guid.NewGuid(), detailId = Guid.NewGuid();
        // A tree with four kinds of children: rows, row discounts, a one-to-one glass record per
        // row, and order actions.
        var order = Full(new OrderDto
        {
            OrderId = orderId, DeliveryStoreId = 1,
            OrderDetails = [Full(new OrderDetailDto
            {
                OrderDetailId = detailId, OrderId = orderId, OrderedQuantity = 1,
                OrderDetailDiscounts = [Full(new OrderDetailDiscountDto { OrderDiscountId = Guid.NewGuid(), OrderDetailId = detailId, DiscountValue = 3 })],
                OrderDetailGlass = Full(new OrderDetailGlassDto { OrderDetailId = detailId }),
            })],
            OrderActions = [Full(new OrderActionDto { OrderActionId = Guid.NewGuid(), OrderId = orderId })],
        });

        await PostAsync(client, "api/Orders", order);
        // The change is made on the same object, so the second post resends the whole tree with
        // the row's quantity raised from 1 to 4.
        order.OrderDetails[0].OrderedQuantity = 4;
        await PostAsync(client, "api/Orders", order);

        Assert.Equal(4, api.Read(c => c.OrderDetails.Single(d => d.OrderDetailId == detailId).OrderedQuantity));
        // Each child table still holds one row after two posts, so the children were updated in
        // place rather than duplicated.
        Assert.Equal(1, api.Read(c => c.OrderDetailDiscounts.Count()));
        Assert.Equal(1, api.Read(c => c.OrderDetailGlasses.Count()));
        Assert.Equal(1, api.Read(c => c.OrderActions.Count()));
    }

    [Fact]
    public async Task DeliveryDocumentArrivesWithRowsSerialNumbersAndMovements()
    {
        using var api = new WebApiFactory();
        Guid documentId = Guid.NewGuid(), detailId = Guid.NewGuid(), movementId = Guid.NewGuid();
        // Serial numbers and movements hang under the document row, not under the document itself.
        var document = Full(new DeliveryDocumentDto
        {
            DeliveryDocumentId = documentId, StoreId = 1,
            DeliveryDocumentDetails = [Full(new DeliveryDocumentDetailDto
            {
                DeliveryDocumentId = documentId, DeliveryDocumentDetailsId = detailId, StyleId = 1, Quantity = 2,
                DeliveryDocumentSns = [Full(new DeliveryDocumentSnDto { DeliveryDocumentSnid = 5, Sn = "SN5", DeliveryDocumentDetailsId = detailId })],
                MovementDeliveryDocumentDetails = [Movement(movementId)],
            })],
        });

        await PostAsync(api.Client(), "api/DeliveryDocuments", document);

        Assert.Equal(detailId, api.Read(c => c.DeliveryDocumentDetails.Single().DeliveryDocumentDetailsId));
        Assert.Equal("SN5", api.Read(c => c.DeliveryDocumentSns.Single().Sn));
        // The movement nested in the document row is stamped with ReceivedTime on arrival.
        Assert.NotNull(api.Read(c => c.Movements.Single(m => m.MovementId == movementId).ReceivedTime));
    }

    [Fact]
    public async Task EntranceGoodSentAgainUpdatesItsDeliveryRows()
    {
        using var api = new WebApiFactory();
        Guid documentId = Guid.NewGuid(), detailId = Guid.NewGuid();
        var detail = Full(new DeliveryDocumentDetailDto { DeliveryDocumentId = documentId, DeliveryDocumentDetailsId = detailId, StyleId = 1, Quantity = 2 });
        // detail is the same object placed inside the nested document, so changing it later
        // changes what the second post sends.
        var entranceGood = Full(new EntranceGoodDto
        {
            EntranceGoodsId = Guid.NewGuid(), StoreId = 1, DeliveryDocumentId = documentId,
            DeliveryDocument = Full(new DeliveryDocumentDto { DeliveryDocumentId = documentId, DeliveryDocumentDetails = [detail] }),
        });
        var client = api.Client();

        await PostAsync(client, "api/EntranceGoods", entranceGood);
        detail.RevealedQuantity = 2;
        await PostAsync(client, "api/EntranceGoods", entranceGood);

        // Resending the entrance good carries its document's rows along, and RevealedQuantity 2
        // reaches the stored row.
        Assert.Equal(2, api.Read(c => c.DeliveryDocumentDetails.Single(d => d.DeliveryDocumentDetailsId == detailId).RevealedQuantity));
    }

    [Fact]
    public async Task VoucherAndItsMovementsAreUpserted()
    {
        using var api = new WebApiFactory();
        var client = api.Client();

        // Both vouchers share code V1. After the second post one voucher remains with value 20, so
        // the code is what identifies it.
        await PostAsync(client, "api/Vouchers", Full(new VoucherDto { VoucherCode = "V1", CurrencyId = "EUR", DiscountValue = 10 }));
        await PostAsync(client, "api/Vouchers", Full(new VoucherDto { VoucherCode = "V1", CurrencyId = "EUR", DiscountValue = 20 }));
        // Voucher movements go to their own sub-route and refer to the voucher by its code.
        await PostAsync(client, "api/Vouchers/VoucherMovements", Full(new VoucherMovementDto { MovementNumber = 3, VoucherCode = "V1", Value = -5 }));

        Assert.Equal(20, api.Read(c => c.Vouchers.Single().DiscountValue));
        Assert.Equal(-5, api.Read(c => c.VoucherMovements.Single().Value));
    }

    [Fact]
    public async Task ContactClusterDetailIsSaved()
    {
        using var api = new WebApiFactory();

        await PostAsync(api.Client(), "api/ContactClusterDetails", Full(new ContactClusterDetailDto { ContactClusterDetailId = 9, ContactId = Guid.NewGuid() }));

        // The key 9 sent by the client is stored as given.
        Assert.Equal(9, api.Read(c => c.ContactClusterDetails.Single().ContactClusterDetailId));
    }
}
