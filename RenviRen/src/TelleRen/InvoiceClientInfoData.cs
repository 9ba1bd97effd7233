namespace TelleRen
{
    /// <summary>
    /// Client data typed in at the till for an invoice; InvoiceReport hands it to the procedure
    /// that loads the invoice.
    /// </summary>
    public class InvoiceClientInfoData
    {
        public bool IsLegalPerson { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string FiscalCode { get; set; }
        public string VatCode { get; set; }
        public string EIDestinationCode { get; set; }
        public string EstablishmentFiscalCode { get; set; }
        public string StreetName { get; set; }
        public string StreetNumber { get; set; }
        public string AppartmentNumber { get; set; }
        public string PostalCode { get; set; }
        public string City { get; set; }
        public string RegionCode { get; set; }
        public int CountryId { get; set; }
        public string Email { get; set; }
        public string Mobile { get; set; }
        public string Tel { get; set; }
        public string Notes { get; set; }
    }
}
