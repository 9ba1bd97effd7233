namespace TelleRen
{
    /// <summary>
    /// The licence file (JSON) that the installer reads: the fields of a Licenses row.
    /// </summary>
    public class License
    {
        public int LicenseId { get; set; }
        public int StoreId { get; set; }
        public byte CashRegister { get; set; }
        public string Token { get; set; }
        public string DBLevel { get; set; }
        public string Environment { get; set; }
        public string LocalConnectionString { get; set; }
        public string Notes { get; set; }
    }
}
