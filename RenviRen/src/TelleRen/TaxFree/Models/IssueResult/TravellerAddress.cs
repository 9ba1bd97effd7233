namespace TelleRen.TaxFree.Models.IssueResult
{
    /// <summary>
    /// The traveller's address in the issue answer of the tax-free service.
    /// </summary>
    public class TravellerAddress
    {
        public string address { get; set; }
        public string city { get; set; }
        public string zip { get; set; }
        public string countryofresidence { get; set; }
        public string email { get; set; }
        public string mobilenumber { get; set; }
    }
}
