namespace RenviRen
{
    /// <summary>
    /// Named by `using static` in ProductsHelper and CentralServerInvoiceProgressivehelper; none of
    /// its members is used there.
    /// </summary>
    public static class InvoiceCreationLogs
    {
    }
}
