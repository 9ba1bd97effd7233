namespace TelleRen.TaxFree.Models.Eligibility
{
    /// <summary>
    /// The answer of the tourist eligibility check, kept as the service sends it (Type and Data,
    /// like the other answers of the tax-free service).
    /// </summary>
    public class CheckEligibilityResult
    {
        public string Type { get; set; }
        public object Data { get; set; }
    }
}
