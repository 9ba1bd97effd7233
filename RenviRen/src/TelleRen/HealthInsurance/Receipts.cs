using FileHelpers;

namespace TelleRen.HealthInsurance
{
    /// <summary>
    /// One line of the error detail CSV (DettaglioErrori) that the health insurance card service
    /// returns for a sent protocol: the fiscal document number and the error code and text, ';'
    /// separated, after a header line. Declared in this namespace so that HealthInsurance's
    /// FileHelperEngine&lt;Receipts&gt; reads this record and not the RenviRen.Receipts XPO class.
    /// </summary>
    [DelimitedRecord(";")]
    [IgnoreFirst(1)]
    [IgnoreEmptyLines]
    public class Receipts
    {
        [FieldTrim(TrimMode.Both)]
        public string Documento_Fiscale_Numero;

        [FieldTrim(TrimMode.Both)]
        public string Codice_Errore;

        [FieldTrim(TrimMode.Both)]
        [FieldQuoted(QuoteMode.OptionalForRead)]
        public string Descrizione_Errore;
    }
}
