namespace RenviRen
{
    /// <summary>Sale state of an order (Orders.SaleState); 0, a new order, has no name of its own.</summary>
    public enum OrderSaleState : byte
    {
        NotConfirmed = 1,
        Quotation,
        Preparing,
        PartiallyReady,
        Ready,
        Closed,
        Cancelled
    }

    /// <summary>Sale state of an order row (OrderDetails.SaleState); 0, a new row, has no name of its own.</summary>
    public enum DetailSaleState : byte
    {
        NotConfirmed = 1,
        Quotation,
        Delivered,
        Returned,
        Preparing,
        OrderedToSupplier,
        OrderToSupplier,
        LoadInStock,
        Arrived,
        PartiallyReady,
        Ready,
        Canceled,
        ReserveFromStock,
        Reserved,
        ToBeOrdered,
        ReturnedToSupplier,
        ReturnToSupplier,
        OrderToSupplierWithDeliveryInLaboratory,
        OrderedToSupplierWithDeliveryInLaboratory,
        SendToLaboratory,
        SentToLaboratory,
        ArrivedFromLaboratory,
        LoadInStockForLaboratory
    }

    /// <summary>Values of OrderActions.ActionState (a byte column).</summary>
    public static class OrderActionState
    {
        public const byte Enabled = 1;
    }
}
