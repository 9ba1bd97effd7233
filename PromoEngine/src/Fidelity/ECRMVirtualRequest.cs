/*
 * Holds the personal data and privacy consents sent when requesting a virtual fidelity card.
 * Birthday is nullable, so an omitted date stays distinct from any real one. The class has no
 * logic of its own.
 */
using System;


namespace PromoEngine.Fidelity
{
    public class ECRMVirtualRequest
    {
        public string Email { get; set; }
        public string FiscalCode { get; set; }
        public string Firstname { get; set; }
        public bool IsPrivacyAccepted { get; set; }
        public bool IsPrivacyMarketingAccepted { get; set; }
        public bool IsPrivacyProfilingAccepted { get; set; }
        public DateTime? Birthday { get; set; }
        public string Address { get; set; }
        public string Gender { get; set; }
        public string Surname { get; set; }
        public string Code { get; set; }
    }
}
