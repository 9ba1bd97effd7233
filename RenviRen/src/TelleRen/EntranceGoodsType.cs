namespace TelleRen
{
    /// <summary>
    /// Where the goods of an entrance come from (EntranceGoods.SourceSupplierId or SourceStoreId);
    /// the entrance goods reports pass the name to their procedures.
    /// </summary>
    public enum EntranceGoodsType
    {
        Supplier,
        Store
    }
}
