// FatturaPA 1.2 (fattura elettronica ordinaria), the public schema of the Italian tax agency: the classes and
// values the builder in ElectronicInvoiceData.cs uses, in the schema's element order, in the form xsd.exe gives.
namespace FatturaElettronica
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    [System.Xml.Serialization.XmlRootAttribute("FatturaElettronica", Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2", IsNullable=false)]
    public partial class FatturaElettronicaType
    {
        /// <summary>
        /// The header is a single object, not an array, so it is written once under the root, and a
        /// null value omits it. Unqualified form means the child elements carry no namespace and
        /// only the root element sits in the agency namespace. If the root is written with a
        /// default namespace instead of a prefix, the writer adds xmlns="" on each child so it can
        /// step out of that namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FatturaElettronicaHeaderType FatturaElettronicaHeader { get; set; }

        /// <summary>
        /// Naming the element on an array property makes XmlSerializer write each item as a sibling
        /// FatturaElettronicaBody element directly under the root, with no wrapper element. Two
        /// bodies give two sibling elements. A null array writes none, and reading fills the array
        /// in document order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("FatturaElettronicaBody", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FatturaElettronicaBodyType[] FatturaElettronicaBody { get; set; }

        /// <summary>
        /// This is serialized as an XML attribute, not an element, and the enum member name becomes
        /// its text, so FPR12 writes versione="FPR12". It has no Specified flag, so it is always
        /// written, and an unset value gives the first member, FPA12. It shares its type with
        /// DatiTrasmissione.FormatoTrasmissione, but nothing here keeps the two in step, so each
        /// has to be set on its own.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FormatoTrasmissioneType versione { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public partial class FatturaElettronicaHeaderType
    {
        /// <summary>
        /// The three header parts are reference types, so any left null are left out of the output
        /// rather than written empty.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DatiTrasmissioneType DatiTrasmissione { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CedentePrestatoreType CedentePrestatore { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CessionarioCommittenteType CessionarioCommittente { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public partial class DatiTrasmissioneType
    {
        /// <summary>
        /// This reuses the country-plus-code pair that the cedente and cessionario use for
        /// IdFiscaleIVA, so each of the three is filled in the same way.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IdFiscaleType IdTrasmittente { get; set; }

        /// <summary>
        /// Kept as a string, so the text is written exactly as assigned, with no padding or numeric
        /// formatting added here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ProgressivoInvio { get; set; }

        /// <summary>
        /// This has no Specified flag, so it is always written, and a body built without setting it
        /// serializes as FPA12, the enum's first member.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FormatoTrasmissioneType FormatoTrasmissione { get; set; }

        /// <summary>
        /// This is a plain string. A null value drops the element, while any other value is written
        /// as given.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CodiceDestinatario { get; set; }

        /// <summary>
        /// This optional contact block is a separate type from ContattiType and has no Fax member.
        /// A null value omits the whole block.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ContattiTrasmittenteType ContattiTrasmittente { get; set; }

        /// <summary>
        /// This is written after ContattiTrasmittente. A null value leaves the element out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PECDestinatario { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public partial class IdFiscaleType
    {
        /// <summary>
        /// No length or format check happens in this class, so whatever strings the caller assigns
        /// to the country and code are written verbatim.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IdPaese { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IdCodice { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public partial class ContattiTrasmittenteType
    {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Telefono { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Email { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public partial class CedentePrestatoreType
    {
        /// <summary>
        /// This cedente registry type differs from the cessionario's DatiAnagraficiCessionarioType
        /// only by its extra RegimeFiscale member, so the two cannot be swapped for each other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DatiAnagraficiCedenteType DatiAnagrafici { get; set; }

        /// <summary>
        /// Sede uses the same IndirizzoType as the cessionario's Sede, so one address-building
        /// routine can fill both.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IndirizzoType Sede { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ContattiType Contatti { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public partial class DatiAnagraficiCedenteType
    {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IdFiscaleType IdFiscaleIVA { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CodiceFiscale { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AnagraficaType Anagrafica { get; set; }

        /// <summary>
        /// This has no Specified flag, so it is always written, and an unset value serializes as
        /// RF01. When reading, a text value that matches no member of RegimeFiscaleType makes
        /// XmlSerializer throw InvalidOperationException.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RegimeFiscaleType RegimeFiscale { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public partial class IndirizzoType
    {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Indirizzo { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NumeroCivico { get; set; }

        /// <summary>
        /// Kept as a string, so leading zeros survive. The value "00100" is written as 00100,
        /// whereas a numeric type would turn it into 100.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CAP { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Comune { get; set; }

        /// <summary>
        /// Like the other string members of the address, a null value omits the element. This lets
        /// an address leave out the parts it lacks.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Provincia { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Nazione { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public partial class ContattiType
    {
        /// <summary>
        /// This adds Fax between Telefono and Email, unlike ContattiTrasmittenteType, which holds
        /// only the phone number and the email address.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Telefono { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Fax { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Email { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public partial class CessionarioCommittenteType
    {
        /// <summary>
        /// This uses DatiAnagraficiCessionarioType, which has no RegimeFiscale member, so no regime
        /// element can appear for the cessionario.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DatiAnagraficiCessionarioType DatiAnagrafici { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IndirizzoType Sede { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public partial class DatiAnagraficiCessionarioType
    {
        /// <summary>
        /// This holds the same IdFiscaleType as the cedente, and an unset IdFiscaleIVA is simply
        /// left out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IdFiscaleType IdFiscaleIVA { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CodiceFiscale { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AnagraficaType Anagrafica { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public partial class FatturaElettronicaBodyType
    {
        /// <summary>
        /// The body holds one general-data block, one goods-and-services block and any number of
        /// payment blocks. Each FatturaElettronicaBody item written under the root carries its own
        /// copy of all three.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DatiGeneraliType DatiGenerali { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DatiBeniServiziType DatiBeniServizi { get; set; }

        /// <summary>
        /// Each array item becomes its own DatiPagamento element next to the others, and a null
        /// array writes no payment data.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DatiPagamento", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DatiPagamentoType[] DatiPagamento { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public partial class DatiGeneraliType
    {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DatiGeneraliDocumentoType DatiGeneraliDocumento { get; set; }

        /// <summary>
        /// This is a repeated element with no wrapper. Each DatiDocumentiCorrelatiType item becomes
        /// one DatiFattureCollegate element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DatiFattureCollegate", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DatiDocumentiCorrelatiType[] DatiFattureCollegate { get; set; }

        /// <summary>
        /// This is repeated the same way as DatiFattureCollegate. Each item becomes one DatiDDT
        /// element, and a null array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DatiDDT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DatiDDTType[] DatiDDT { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public partial class DatiGeneraliDocumentoType
    {
        /// <summary>
        /// This has no Specified flag, so it is always written. A document whose type was never set
        /// serializes as TD01, the first enum member.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TipoDocumentoType TipoDocumento { get; set; }

        /// <summary>
        /// The currency code is a plain string with no check here. A null value omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Divisa { get; set; }

        /// <summary>
        /// DataType "date" makes XmlSerializer write only the year-month-day part and drop the time
        /// of day. With no Specified flag the element is always written, so an unset value writes
        /// the minimum DateTime date.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime Data { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Numero { get; set; }

        /// <summary>
        /// These are document-level discounts and surcharges. They use the same
        /// ScontoMaggiorazioneType as the line-level ones, and each item becomes its own element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ScontoMaggiorazione", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ScontoMaggiorazioneType[] ScontoMaggiorazione { get; set; }

        /// <summary>
        /// The serializer writes this decimal only when ImportoTotaleDocumentoSpecified is true.
        /// Assigning the amount alone leaves it out of the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ImportoTotaleDocumento { get; set; }
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML. On reading, XmlSerializer sets the flag
        /// to true whenever the ImportoTotaleDocumento element is present, so it tells a missing
        /// total apart from a zero total.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ImportoTotaleDocumentoSpecified { get; set; }

        /// <summary>
        /// Each string in the array becomes a separate Causale element, so two strings give two
        /// consecutive elements, and a null array gives none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Causale", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] Causale { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public partial class DatiDocumentiCorrelatiType
    {
        /// <summary>
        /// Each string becomes its own RiferimentoNumeroLinea element. The integer data type marks
        /// the text as a schema integer while the property stays a string.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("RiferimentoNumeroLinea", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string[] RiferimentoNumeroLinea { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IdDocumento { get; set; }

        /// <summary>
        /// This is written as a date only, and only when DataSpecified is true. Unlike
        /// DatiGeneraliDocumento.Data, this date can be left out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime Data { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataSpecified { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public partial class ScontoMaggiorazioneType
    {
        /// <summary>
        /// This has no Specified flag, so it is always written, and an unset Tipo serializes as SC.
        /// This SC belongs to TipoScontoMaggiorazioneType and is a different type from
        /// TipoCessionePrestazioneType.SC.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TipoScontoMaggiorazioneType Tipo { get; set; }

        /// <summary>
        /// Percentuale and Importo each have their own flag, so either one, both or neither may be
        /// written. Percentuale 10 with PercentualeSpecified true and ImportoSpecified false writes
        /// only Tipo and Percentuale.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Percentuale { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentualeSpecified { get; set; }

        /// <summary>
        /// This is written only when ImportoSpecified is true. The class does not derive it from
        /// Percentuale or check it against Percentuale.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Importo { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ImportoSpecified { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public partial class DatiDDTType
    {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NumeroDDT { get; set; }

        /// <summary>
        /// This has no Specified flag, so every DatiDDT item writes a date-only DataDDT, even when
        /// it was never assigned.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime DataDDT { get; set; }

        /// <summary>
        /// This repeats per entry like the line references in DatiDocumentiCorrelatiType, and a
        /// null array omits all of them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("RiferimentoNumeroLinea", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string[] RiferimentoNumeroLinea { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public partial class DatiBeniServiziType
    {
        /// <summary>
        /// Both arrays write their items as repeated sibling elements: the DettaglioLinee items
        /// first, then the DatiRiepilogo items. Nothing here checks that the summaries match the
        /// lines.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DettaglioLinee", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DettaglioLineeType[] DettaglioLinee { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("DatiRiepilogo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DatiRiepilogoType[] DatiRiepilogo { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public partial class DettaglioLineeType
    {
        /// <summary>
        /// The line number is a string marked as a schema integer, so the caller supplies the text,
        /// for example "1", "2" and so on per line. Nothing here numbers the lines or checks that
        /// the numbers are unique.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string NumeroLinea { get; set; }

        /// <summary>
        /// This is written only when TipoCessionePrestazioneSpecified is true. Without the flag,
        /// even a value assigned to the property is dropped from the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TipoCessionePrestazioneType TipoCessionePrestazione { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TipoCessionePrestazioneSpecified { get; set; }

        /// <summary>
        /// Each article code becomes a separate CodiceArticolo element, each with its own
        /// CodiceTipo and CodiceValore pair.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CodiceArticolo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CodiceArticoloType[] CodiceArticolo { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Descrizione { get; set; }

        /// <summary>
        /// This is written only when QuantitaSpecified is true, so a line can omit the quantity,
        /// while PrezzoUnitario and PrezzoTotale are always written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Quantita { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QuantitaSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UnitaMisura { get; set; }

        /// <summary>
        /// This has no Specified flag, so it is always written, and zero appears as 0.
        /// XmlSerializer writes decimals with the invariant culture, so the separator is a dot and
        /// the value's own scale is kept: 12.5m writes 12.5, while 12.50m writes 12.50.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal PrezzoUnitario { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ScontoMaggiorazione", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ScontoMaggiorazioneType[] ScontoMaggiorazione { get; set; }

        /// <summary>
        /// The total is stored exactly as assigned. This class does not compute it from quantity,
        /// unit price or discounts, so with quantity 2 and price 3.00 the builder has to set 6.00
        /// itself.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal PrezzoTotale { get; set; }

        /// <summary>
        /// This is always written with the decimal's own scale, so 22m gives 22 and 22.00m gives
        /// 22.00. Any rounding has to happen before the value is assigned.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal AliquotaIVA { get; set; }

        /// <summary>
        /// This is written only when NaturaSpecified is true. The XmlEnum names on NaturaType turn
        /// members such as N21 into the text N2.1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NaturaType Natura { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NaturaSpecified { get; set; }

        /// <summary>
        /// This is a repeated element with no wrapper, so each AltriDatiGestionaliType item becomes
        /// its own element at the end of the line.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("AltriDatiGestionali", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AltriDatiGestionaliType[] AltriDatiGestionali { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public partial class CodiceArticoloType
    {
        /// <summary>
        /// The article code is a pair of strings, written in this order, and a null member is
        /// omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CodiceTipo { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CodiceValore { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public partial class AltriDatiGestionaliType
    {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TipoDato { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RiferimentoTesto { get; set; }

        /// <summary>
        /// This is written only when RiferimentoNumeroSpecified is true, so the record can carry
        /// text alone without a numeric zero appearing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal RiferimentoNumero { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RiferimentoNumeroSpecified { get; set; }

        /// <summary>
        /// This is written as a date only, and only when RiferimentoDataSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime RiferimentoData { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RiferimentoDataSpecified { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public partial class DatiRiepilogoType
    {
        /// <summary>
        /// The rate is always written, even at zero, and keeps the decimal's scale as in
        /// DettaglioLineeType.AliquotaIVA.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal AliquotaIVA { get; set; }

        /// <summary>
        /// This behaves like the line-level Natura: it is emitted only when NaturaSpecified is
        /// true, and its text comes from the XmlEnum names.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NaturaType Natura { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NaturaSpecified { get; set; }

        /// <summary>
        /// This is written only when SpeseAccessorieSpecified is true. Otherwise the element is
        /// absent, not zero.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal SpeseAccessorie { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpeseAccessorieSpecified { get; set; }

        /// <summary>
        /// The taxable amount and the tax are always written and are not computed here. A summary
        /// with taxable amount 100.00 at rate 22 needs the caller to set Imposta 22.00.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ImponibileImporto { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Imposta { get; set; }

        /// <summary>
        /// This string is omitted when null and is written after Imposta.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RiferimentoNormativo { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public partial class DatiPagamentoType
    {
        /// <summary>
        /// This has no Specified flag, so it is always written, and an unset value gives TP01.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CondizioniPagamentoType CondizioniPagamento { get; set; }

        /// <summary>
        /// Each DettaglioPagamentoType item becomes its own DettaglioPagamento element inside the
        /// payment block.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DettaglioPagamento", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DettaglioPagamentoType[] DettaglioPagamento { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public partial class DettaglioPagamentoType
    {
        /// <summary>
        /// This has no Specified flag, so it is always written, and an unset value gives MP01, the
        /// first enum member.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ModalitaPagamentoType ModalitaPagamento { get; set; }

        /// <summary>
        /// This is always written, zero included, with the decimal's scale preserved.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ImportoPagamento { get; set; }

        /// <summary>
        /// The IBAN is written verbatim, and there is no format or checksum test in this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IBAN { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CodicePagamento { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public partial class AnagraficaType
    {
        /// <summary>
        /// XmlChoiceIdentifier pairs Items with ItemsElementName by index: each string is written
        /// under the element name found at the same position. Items {"A","B"} with ItemsElementName
        /// {Nome, Cognome} writes &lt;Nome&gt;A&lt;/Nome&gt;&lt;Cognome&gt;B&lt;/Cognome&gt;, so
        /// the two arrays need the same length and order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Cognome", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("Denominazione", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("Nome", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items { get; set; }

        /// <summary>
        /// XmlIgnore keeps this array out of the XML. It only chooses element names for Items, and
        /// reading fills it from the element names found.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName { get; set; }
    }

    /// <summary>
    /// Enum members without an XmlEnum name serialize as their own identifier, so FPA12 writes the
    /// text FPA12.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public enum FormatoTrasmissioneType
    {
        FPA12,

        FPR12,
    }

    /// <summary>
    /// The enum has three members. Reading any other document type text throws
    /// InvalidOperationException.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public enum TipoDocumentoType
    {
        TD01,

        TD04,

        TD24,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public enum TipoScontoMaggiorazioneType
    {
        SC,

        MG,
    }

    /// <summary>
    /// SC here is distinct from TipoScontoMaggiorazioneType.SC because each enum is its own type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public enum TipoCessionePrestazioneType
    {
        SC,

        PR,

        AB,

        AC,
    }

    /// <summary>
    /// Dotted codes cannot be C# identifiers, so those members drop the dot and carry the real text
    /// in XmlEnum. N21 writes N2.1, while undotted members such as N2 write their own name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public enum NaturaType
    {
        N1,

        N2,

        /// <summary>
        /// Reading the text N2.1 gives N21 through this mapping, and writing N21 gives N2.1.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("N2.1")]
        N21,

        [System.Xml.Serialization.XmlEnumAttribute("N2.2")]
        N22,

        N3,

        [System.Xml.Serialization.XmlEnumAttribute("N3.1")]
        N31,

        [System.Xml.Serialization.XmlEnumAttribute("N3.2")]
        N32,

        [System.Xml.Serialization.XmlEnumAttribute("N3.3")]
        N33,

        [System.Xml.Serialization.XmlEnumAttribute("N3.4")]
        N34,

        [System.Xml.Serialization.XmlEnumAttribute("N3.5")]
        N35,

        [System.Xml.Serialization.XmlEnumAttribute("N3.6")]
        N36,

        N4,

        N5,

        N6,

        /// <summary>
        /// Like the N3 subcodes above, the N6 subcodes N61 to N69 map to N6.1 to N6.9.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("N6.1")]
        N61,

        [System.Xml.Serialization.XmlEnumAttribute("N6.2")]
        N62,

        [System.Xml.Serialization.XmlEnumAttribute("N6.3")]
        N63,

        [System.Xml.Serialization.XmlEnumAttribute("N6.4")]
        N64,

        [System.Xml.Serialization.XmlEnumAttribute("N6.5")]
        N65,

        [System.Xml.Serialization.XmlEnumAttribute("N6.6")]
        N66,

        [System.Xml.Serialization.XmlEnumAttribute("N6.7")]
        N67,

        [System.Xml.Serialization.XmlEnumAttribute("N6.8")]
        N68,

        [System.Xml.Serialization.XmlEnumAttribute("N6.9")]
        N69,

        N7,
    }

    /// <summary>
    /// Member names are written as text, so RF19 writes RF19.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public enum RegimeFiscaleType
    {
        RF01,

        RF02,

        RF04,

        RF05,

        RF06,

        RF07,

        RF08,

        RF09,

        RF10,

        RF11,

        RF12,

        RF13,

        RF14,

        RF15,

        RF16,

        RF17,

        RF18,

        RF19,
    }

    /// <summary>
    /// An unset CondizioniPagamento property defaults to TP01, the member with value zero.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public enum CondizioniPagamentoType
    {
        TP01,

        TP02,

        TP03,
    }

    /// <summary>
    /// The member name becomes the text in the XML, so MP05 writes MP05, and an unset value writes
    /// MP01.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public enum ModalitaPagamentoType
    {
        MP01,

        MP02,

        MP03,

        MP04,

        MP05,

        MP06,

        MP07,

        MP08,

        MP09,

        MP10,

        MP11,

        MP12,

        MP13,

        MP14,

        MP15,

        MP16,

        MP17,

        MP18,

        MP19,

        MP20,

        MP21,

        MP22,

        MP23,
    }

    /// <summary>
    /// IncludeInSchema=false keeps this enum out of any schema produced from these classes. Its
    /// members only name the three element choices for AnagraficaType.Items.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2", IncludeInSchema=false)]
    public enum ItemsChoiceType
    {
        Cognome,

        Denominazione,

        Nome,
    }
}
