/*
 * Process-wide connection and location values. The parameterless EngageCRMFidelityEngine
 * constructor reads RemoteConnectionString, StoreId and CashRegister from here.
 */
namespace PromoEngine.Fidelity
{
    public static class FidelityDefaults
    {
        public static string LocalConnectionString { get; set; }
        public static string RemoteConnectionString { get; set; }
	    public static string CentralConnectionString { get; set; }
        public static int StoreId { get; set; }
        public static int CashRegister { get; set; }
    }
}
