// WCF clients of the four health insurance card (Sistema Tessera Sanitaria) services and the
// expense document types they exchange, written from the calls in HealthInsurance.cs (the service
// references' generated code is not in the tree). Each client starts on a BasicHttpBinding and
// https://localhost/; HealthInsurance sets the endpoint address, security and credentials from its
// settings before calling.
using System;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ItalyGovFiscalDocuments
{
    /// <summary>
    /// One expense document as XmlSerializer writes it. Its properties become child elements in
    /// declaration order, and each bool named after a property plus "Specified" decides whether
    /// that element is written at all.
    /// </summary>
    public class documentoSpesa
    {
        public idDocumentoFiscale idSpesa { get; set; }

        /// <summary>
        /// DataType "date" writes only the calendar date (yyyy-MM-dd), so any time part of the
        /// DateTime is dropped on the wire.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime dataPagamento { get; set; }

        public bool flagPagamentoAnticipato { get; set; }

        /// <summary>
        /// Defaults to false, so flagPagamentoAnticipato is omitted unless this is set to true as
        /// well.
        /// </summary>
        [XmlIgnore]
        public bool flagPagamentoAnticipatoSpecified { get; set; }

        public string cfCittadino { get; set; }

        /// <summary>
        /// Backing field for pagamentoTracciato. Its setter also raises
        /// pagamentoTracciatoSpecified.
        /// </summary>
        private documentoSpesaPagamentoTracciato pagamentoTracciatoField;

        /// <summary>Sent only when set.</summary>
        public documentoSpesaPagamentoTracciato pagamentoTracciato
        {
            get { return pagamentoTracciatoField; }
            // Any assignment marks the element for sending, including Yes, the enum's default
            // value. The flag stays true afterwards; to omit the element again, set
            // pagamentoTracciatoSpecified back to false.
            set { pagamentoTracciatoField = value; pagamentoTracciatoSpecified = true; }
        }

        [XmlIgnore]
        public bool pagamentoTracciatoSpecified { get; set; }

        public documentoSpesaTipoDocumento tipoDocumento { get; set; }

        /// <summary>
        /// D is the only enum value and also the default, so the element is written only when this
        /// flag is set to true.
        /// </summary>
        [XmlIgnore]
        public bool tipoDocumentoSpecified { get; set; }

        public documentoSpesaFlagOpposizione flagOpposizione { get; set; }

        [XmlIgnore]
        public bool flagOpposizioneSpecified { get; set; }

        /// <summary>
        /// Items are written as repeated voceSpesa elements directly under documentoSpesa, with no
        /// wrapper element. A null array writes none.
        /// </summary>
        [XmlElement("voceSpesa")]
        public documentoSpesaVoceSpesa[] voceSpesa { get; set; }
    }

    public class idDocumentoFiscale
    {
        public string pIva { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime dataEmissione { get; set; }

        public idDocumentoFiscaleNumDocumentoFiscale numDocumentoFiscale { get; set; }
    }

    public class idDocumentoFiscaleNumDocumentoFiscale
    {
        public int dispositivo { get; set; }
        public string numDocumento { get; set; }
    }

    /// <summary>
    /// XmlSerializer chooses Item's element name from its runtime type: a decimal is written as
    /// aliquotaIVA and a string as naturaIVA. A value of any other type makes serialization throw.
    /// </summary>
    public class documentoSpesaVoceSpesa
    {
        public documentoSpesaVoceSpesaTipoSpesa tipoSpesa { get; set; }

        public double importo { get; set; }

        /// <summary>The VAT rate (aliquotaIVA) or, for exempt amounts, the exemption code (naturaIVA).</summary>
        [XmlElement("aliquotaIVA", typeof(decimal))]
        [XmlElement("naturaIVA", typeof(string))]
        public object Item { get; set; }
    }

    public enum documentoSpesaVoceSpesaTipoSpesa
    {
        AA,
        AD
    }

    public enum documentoSpesaTipoDocumento
    {
        D
    }

    /// <summary>
    /// XmlEnum maps the member names to the wire values "0" and "1". Item0 is the default value.
    /// </summary>
    public enum documentoSpesaFlagOpposizione
    {
        [XmlEnum("0")]
        Item0,
        [XmlEnum("1")]
        Item1
    }

    /// <summary>
    /// Yes is value 0, so a field of this type that is never assigned serializes as "SI".
    /// </summary>
    public enum documentoSpesaPagamentoTracciato
    {
        [XmlEnum("SI")]
        Yes,
        [XmlEnum("NO")]
        No
    }
}

namespace TelleRen.HealthInsuranceSyncServiceReference
{
    using ItalyGovFiscalDocuments;

    /// <summary>
    /// This class and the proprietario in the async namespace are separate types with the same
    /// shape, so each client needs its own instance.
    /// </summary>
    public class proprietario
    {
        public string codiceRegione { get; set; }
        public string codiceAsl { get; set; }
        public string codiceSSA { get; set; }
        public string cfProprietario { get; set; }
    }

    public class messaggio
    {
        public string tipo { get; set; }
        public string descrizione { get; set; }
    }

    public class inserimentoDocumentoSpesaRequest
    {
        public string pincode { get; set; }
        public proprietario Proprietario { get; set; }
        public documentoSpesa idInserimentoDocumentoFiscale { get; set; }
    }

    /// <summary>
    /// Carries the id of the document being refunded and the refund document itself.
    /// </summary>
    public class rimborsoDocumentoSpesaRequest
    {
        public string pincode { get; set; }
        public proprietario Proprietario { get; set; }
        public idDocumentoFiscale idRimborsoDocumentoFiscale { get; set; }
        public documentoSpesa DocumentoSpesa { get; set; }
    }

    public class variazioneDocumentoSpesaRequest
    {
        public string pincode { get; set; }
        public proprietario Proprietario { get; set; }
        public documentoSpesa idVariazioneDocumentoFiscale { get; set; }
    }

    /// <summary>
    /// Shared shape for the three operation responses. listaMessaggi is read from repeated
    /// listaMessaggi elements.
    /// </summary>
    public class documentoSpesaResponse
    {
        public string esitoChiamata { get; set; }
        public string protocollo { get; set; }

        [XmlElement("listaMessaggi")]
        public messaggio[] listaMessaggi { get; set; }
    }

    public class inserimentoDocumentoSpesaResponse : documentoSpesaResponse { }

    public class rimborsoDocumentoSpesaResponse : documentoSpesaResponse { }

    public class variazioneDocumentoSpesaResponse : documentoSpesaResponse { }

    /// <summary>
    /// XmlSerializerFormat makes WCF use XmlSerializer, so the XmlElement, XmlEnum, XmlIgnore and
    /// Specified conventions above take effect on the wire.
    /// </summary>
    [ServiceContract(Namespace = "http://documentospesap730.sanita.finanze.it")]
    [XmlSerializerFormat]
    public interface DocumentoSpesa730p
    {
        /// <summary>
        /// The Action string is sent as the SOAP action and must match the operation the service
        /// expects.
        /// </summary>
        [OperationContract(Action = "Inserimento")]
        inserimentoDocumentoSpesaResponse Inserimento(inserimentoDocumentoSpesaRequest request);

        [OperationContract(Action = "Rimborso")]
        rimborsoDocumentoSpesaResponse Rimborso(rimborsoDocumentoSpesaRequest request);

        [OperationContract(Action = "Variazione")]
        variazioneDocumentoSpesaResponse Variazione(variazioneDocumentoSpesaRequest request);
    }

    /// <summary>
    /// Each call goes through ClientBase's Channel. Endpoint address and binding changes must be
    /// made before the first call opens the channel.
    /// </summary>
    public class DocumentoSpesa730pPortClient : ClientBase<DocumentoSpesa730p>, DocumentoSpesa730p
    {
        public DocumentoSpesa730pPortClient() : base(new BasicHttpBinding(), new EndpointAddress("https://localhost/")) { }

        public inserimentoDocumentoSpesaResponse Inserimento(inserimentoDocumentoSpesaRequest request) => Channel.Inserimento(request);

        public rimborsoDocumentoSpesaResponse Rimborso(rimborsoDocumentoSpesaRequest request) => Channel.Rimborso(request);

        public variazioneDocumentoSpesaResponse Variazione(variazioneDocumentoSpesaRequest request) => Channel.Variazione(request);
    }
}

namespace TelleRen.HealthInsuranceAsyncServiceReference
{
    public class proprietario
    {
        public string codiceRegione { get; set; }
        public string codiceAsl { get; set; }
        public string codiceSSA { get; set; }
        public string cfProprietario { get; set; }
    }

    /// <summary>
    /// protocollo is the same kind of value that the datiInput classes of the PDF and CSV receipt
    /// services take.
    /// </summary>
    public class ricevutaInvio
    {
        public string esitoChiamata { get; set; }
        public string protocollo { get; set; }
    }

    [ServiceContract(Namespace = "http://invioTelematicoSS730pMtom.sanita.finanze.it")]
    [XmlSerializerFormat]
    public interface InvioTelematicoSS730pMtom
    {
        /// <summary>
        /// The parameters are sent as body elements in this order. buffer holds the file contents.
        /// </summary>
        [OperationContract(Action = "inviaFileMtom")]
        ricevutaInvio inviaFileMtom(string filename, string pincode, proprietario proprietario, string cfContribuente,
            string tipologiaFile, string dimensioneLottoInvio, byte[] buffer);
    }

    public class InvioTelematicoSS730pMtomClient : ClientBase<InvioTelematicoSS730pMtom>, InvioTelematicoSS730pMtom
    {
        /// <summary>
        /// MTOM encoding sends buffer as a binary attachment instead of base64 text inside the
        /// envelope. The binding's encoding must match the service's.
        /// </summary>
        public InvioTelematicoSS730pMtomClient()
            : base(new BasicHttpBinding { MessageEncoding = WSMessageEncoding.Mtom }, new EndpointAddress("https://localhost/")) { }

        public ricevutaInvio inviaFileMtom(string filename, string pincode, proprietario proprietario, string cfContribuente,
            string tipologiaFile, string dimensioneLottoInvio, byte[] buffer)
            => Channel.inviaFileMtom(filename, pincode, proprietario, cfContribuente, tipologiaFile, dimensioneLottoInvio, buffer);
    }
}

namespace TelleRen.ReceiptsPDFServiceReference
{
    /// <summary>
    /// This class has the same shape as the datiInput of the CSV service, but the two are separate
    /// types.
    /// </summary>
    public class datiInput
    {
        public string pinCode { get; set; }
        public string protocollo { get; set; }
    }

    public class datiOutput
    {
        public string esitoChiamata { get; set; }

        /// <summary>
        /// The base64 text is decoded, so pdf holds the raw PDF bytes.
        /// </summary>
        [XmlElement(DataType = "base64Binary")]
        public byte[] pdf { get; set; }
    }

    [ServiceContract(Namespace = "http://ricevutapdf730.sanita.finanze.it")]
    [XmlSerializerFormat]
    public interface RicevutaPdf730
    {
        [OperationContract(Action = "RicevutaPdf")]
        datiOutput RicevutaPdf(datiInput datiInput);
    }

    public class RicevutaPdf730Client : ClientBase<RicevutaPdf730>, RicevutaPdf730
    {
        public RicevutaPdf730Client() : base(new BasicHttpBinding(), new EndpointAddress("https://localhost/")) { }

        public datiOutput RicevutaPdf(datiInput datiInput) => Channel.RicevutaPdf(datiInput);
    }
}

namespace TelleRen.ReceiptsCSVServiceReference
{
    public class datiInput
    {
        public string pinCode { get; set; }
        public string protocollo { get; set; }
    }

    /// <summary>
    /// A successful call carries the CSV in esitiPositivi.dettagliEsito. Failures come as repeated
    /// esitiNegativi elements with a code and a description.
    /// </summary>
    public class datiOutput
    {
        public string esitoChiamata { get; set; }
        public esitiPositivi esitiPositivi { get; set; }

        [XmlElement("esitiNegativi")]
        public dettaglioEsitoNegativo[] esitiNegativi { get; set; }
    }

    public class esitiPositivi
    {
        public dettagliEsito dettagliEsito { get; set; }
    }

    public class dettagliEsito
    {
        /// <summary>
        /// The raw CSV bytes, in the layout that the Receipts record in TelleRen.HealthInsurance
        /// parses after skipping its header line.
        /// </summary>
        [XmlElement(DataType = "base64Binary")]
        public byte[] csv { get; set; }
    }

    public class dettaglioEsitoNegativo
    {
        public string codice { get; set; }
        public string descrizione { get; set; }
    }

    [ServiceContract(Namespace = "http://dettaglioerrori730.sanita.finanze.it")]
    [XmlSerializerFormat]
    public interface DettaglioErrori730Service
    {
        [OperationContract(Action = "DettaglioErrori")]
        datiOutput DettaglioErrori(datiInput datiInput);
    }

    public class DettaglioErrori730Client : ClientBase<DettaglioErrori730Service>, DettaglioErrori730Service
    {
        /// <summary>
        /// Like the other clients, it takes its real address and credentials from the caller before
        /// its first call.
        /// </summary>
        public DettaglioErrori730Client() : base(new BasicHttpBinding(), new EndpointAddress("https://localhost/")) { }

        public datiOutput DettaglioErrori(datiInput datiInput) => Channel.DettaglioErrori(datiInput);
    }
}
