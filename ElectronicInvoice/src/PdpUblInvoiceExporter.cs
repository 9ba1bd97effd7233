/*
 * Turns one invoice from a SpesometroDataSet into a UBL 2 Invoice or CreditNote XML document,
 * returned as UTF-8 bytes, and builds a matching file name. The constructor fixes the single
 * seller row. CreateXml takes a customer row and an invoice row, and CreateDocument pulls that
 * invoice's VAT, line, payment and original-invoice rows from the shared data set by InvoiceId.
 * The header, parties, payment terms, document allowance or charge, tax total, monetary total and
 * lines are appended in that order. Tax subtotals, the monetary total and the fallback payable
 * amount each recompute the same per-rate grouping and proportional spread of the document-level
 * ScontoImporto, so their figures agree.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace ElectronicInvoice
{
    internal class PdpUblInvoiceExporter
    {
        /// <summary>
        /// XML namespaces of the two possible root elements and of the cac and cbc component
        /// elements; every child element is created in CacNamespace or CbcNamespace through the
        /// helpers below.
        /// </summary>
        private static readonly XNamespace InvoiceNamespace = "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2";
        private static readonly XNamespace CreditNoteNamespace = "urn:oasis:names:specification:ubl:schema:xsd:CreditNote-2";
        private static readonly XNamespace CacNamespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
        private static readonly XNamespace CbcNamespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
        /// <summary>
        /// Fixed header values written to every document; DefaultCurrency and DefaultUnitCode also
        /// serve as fallbacks when the invoice row or a line gives no currency or unit.
        /// </summary>
        private const string DefaultCustomizationId = "urn:cen.eu:en16931:2017#compliant#urn:fdc:peppol.eu:2017:poacc:billing:3.0";
        private const string DefaultProfileId = "urn:fdc:peppol.eu:2017:poacc:billing:01:1.0";
        private const string DefaultBuyerReference = "NA";
        private const string DefaultCurrency = "EUR";
        private const string DefaultUnitCode = "C62";

        /// <summary>
        /// Shared source of all per-invoice rows. Lookups filter its tables by InvoiceId on every
        /// call, so the exporter keeps no per-invoice state between calls.
        /// </summary>
        private readonly DataSources.SpesometroDataSet dataSet;
        /// <summary>
        /// The single seller row, fixed at construction and read for the supplier party, the file
        /// name and the seller name fallback.
        /// </summary>
        private readonly DataSources.SpesometroDataSet.SpesometroRecordCedentePrestatoreDTERow sellerRow;

        public PdpUblInvoiceExporter(DataSources.SpesometroDataSet dataSet)
        {
            if (dataSet == null) throw new ArgumentNullException("dataSet");

            // Exactly one seller row is required; zero or several rows throw here, so later seller
            // lookups read sellerRow without any count check.
            if (dataSet.SpesometroRecordCedentePrestatoreDTE.Rows.Count != 1)
                throw new Exception(String.Format("Invalid RecordCedentePrestatoreDTE. Row count:{0}", dataSet.SpesometroRecordCedentePrestatoreDTE.Rows.Count));

            this.dataSet = dataSet;
            this.sellerRow = dataSet.SpesometroRecordCedentePrestatoreDTE.Rows[0] as DataSources.SpesometroDataSet.SpesometroRecordCedentePrestatoreDTERow;
        }

        /// <summary>
        /// Builds the document and serializes it to a byte array using UTF-8 without a byte order
        /// mark, indented output and a kept XML declaration.
        /// </summary>
        public byte[] CreateXml(DataSources.SpesometroDataSet.SpesometroCessionarioDTERow customerRow, DataSources.SpesometroDataSet.SpesometroBodyFatturaDTERow invoiceRow)
        {
            XDocument document = CreateDocument(customerRow, invoiceRow);

            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = new UTF8Encoding(false);
            settings.Indent = true;
            settings.OmitXmlDeclaration = false;

            using (MemoryStream stream = new MemoryStream())
            using (XmlWriter xmlWriter = XmlWriter.Create(stream, settings))
            {
                document.Save(xmlWriter);
                // Flush must come before ToArray: the writer buffers its output, and the stream is
                // read while the writer is still open inside the using blocks.
                xmlWriter.Flush();
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Builds seller_progressive_type_number.xml. The seller part is the VAT, legal or
        /// establishment identifier in that order, or PDPUBL if all are blank. Each part goes
        /// through SanitizeFileName, so a blank progressive or number also becomes PDPUBL and
        /// characters invalid in file names become underscores. Example: seller IT01, progressive
        /// 7, invoice A/1 gives IT01_7_Invoice_A_1.xml.
        /// </summary>
        public string CreateFileName(DataSources.SpesometroDataSet.SpesometroBodyFatturaDTERow invoiceRow, String progressive)
        {
            String sellerIdentifier = FirstNonEmpty(GetSellerIdentifier(), "PDPUBL");
            String invoiceNumber = SanitizeFileName(Optional(invoiceRow.Numero));
            String documentType = IsCreditNote(invoiceRow) ? "CreditNote" : "Invoice";

            return String.Format("{0}_{1}_{2}_{3}.xml", SanitizeFileName(sellerIdentifier), SanitizeFileName(progressive), documentType, invoiceNumber);
        }

        /// <summary>
        /// Uses the row's Data when it is present and parseable. A null row, a null Data or
        /// unparseable text falls back to the current local date and time, so IssueDate is then the
        /// export day.
        /// </summary>
        public static DateTime GetInvoiceDate(DataSources.SpesometroDataSet.SpesometroBodyFatturaDTERow invoiceRow)
        {
            DateTime date;
            if (invoiceRow != null && !invoiceRow.IsDataNull() && TryParseDate(invoiceRow.Data, out date)) return date;

            return DateTime.Now;
        }

        private XDocument CreateDocument(DataSources.SpesometroDataSet.SpesometroCessionarioDTERow customerRow, DataSources.SpesometroDataSet.SpesometroBodyFatturaDTERow invoiceRow)
        {
            if (customerRow == null) throw new ArgumentNullException("customerRow");
            if (invoiceRow == null) throw new ArgumentNullException("invoiceRow");

            // Derived once and passed down, so every section uses the same credit-note sign
            // handling, currency and date.
            bool creditNote = IsCreditNote(invoiceRow);
            string currency = GetCurrency(invoiceRow);
            DateTime invoiceDate = GetInvoiceDate(invoiceRow);
            List<DataSources.SpesometroDataSet.SpesometroDatiIVADTERow> vatRows = GetVatRows(invoiceRow);
            List<DataSources.SpesometroDataSet.SpesometroBeniServiziDTERow> productRows = GetProductRows(invoiceRow);
            // A document with no lines is rejected before any XML is built, because the tax
            // grouping, the totals and the line list would all be empty.
            if (productRows.Count == 0) throw new Exception(String.Format("Cannot create PDP UBL XML for invoice {0}: no invoice lines found.", invoiceRow.Numero));

            // Both the root name and its namespace follow creditNote. The cac and cbc prefixes are
            // declared on the root so that descendants serialize with those prefixes.
            XElement root = new XElement(
                (creditNote ? CreditNoteNamespace : InvoiceNamespace) + (creditNote ? "CreditNote" : "Invoice"),
                new XAttribute(XNamespace.Xmlns + "cac", CacNamespace),
                new XAttribute(XNamespace.Xmlns + "cbc", CbcNamespace));

            // Children are written in the order they are added. UBL schemas fix the element
            // sequence, so moving an Add changes where the element lands in the output.
            root.Add(CbcElement("CustomizationID", DefaultCustomizationId));
            root.Add(CbcElement("ProfileID", DefaultProfileId));
            // Required throws when Numero is blank, so no document is produced without a number.
            root.Add(CbcElement("ID", Required(Optional(invoiceRow.Numero), "invoice number")));
            root.Add(CbcElement("IssueDate", FormatDate(invoiceDate)));

            // Credit notes get a fixed type code. For invoices, TipoDocumento is mapped by
            // MapInvoiceTypeCode, and a null value goes to its default branch.
            if (creditNote) root.Add(CbcElement("CreditNoteTypeCode", "381"));
            else root.Add(CbcElement("InvoiceTypeCode", MapInvoiceTypeCode(invoiceRow.IsTipoDocumentoNull() ? null : invoiceRow.TipoDocumento)));

            AddDocumentNotes(root, customerRow, invoiceRow);
            root.Add(CbcElement("DocumentCurrencyCode", currency));
            root.Add(CbcElement("BuyerReference", DefaultBuyerReference));

            foreach (XElement billingReference in CreateBillingReferences(invoiceRow)) root.Add(billingReference);

            root.Add(CreateAccountingSupplierParty());
            root.Add(CreateAccountingCustomerParty(customerRow, invoiceRow));

            // Null when the payable amount is zero or negative; in that case no PaymentTerms
            // element is written.
            XElement paymentTerms = CreatePaymentTerms(invoiceRow, productRows, currency, creditNote);
            if (paymentTerms != null) root.Add(paymentTerms);

            foreach (XElement allowanceCharge in CreateDocumentAllowanceCharges(invoiceRow, currency)) root.Add(allowanceCharge);

            // TaxTotal and LegalMonetaryTotal compute the grouped tax independently. Both must
            // keep the same grouping for TaxInclusiveAmount to match the TaxTotal amount.
            root.Add(CreateTaxTotal(invoiceRow, vatRows, productRows, currency, creditNote));
            root.Add(CreateLegalMonetaryTotal(invoiceRow, productRows, currency, creditNote));

            // Lines are sorted by NumeroLinea with null numbers last. The counter counts positions
            // in that sorted order and becomes the ID only for lines without a number. Example:
            // numbers 2, null, 1 sort to 1, 2, null, and the null line gets ID 3.
            int fallbackLineNumber = 1;
            foreach (DataSources.SpesometroDataSet.SpesometroBeniServiziDTERow productRow in productRows.OrderBy(row => row.IsNumeroLineaNull() ? Int32.MaxValue : row.NumeroLinea))
            {
                root.Add(CreateDocumentLine(productRow, currency, creditNote, fallbackLineNumber++));
            }

            // The declaration states utf-8, but the actual encoding of the bytes is set by the
            // writer settings in CreateXml.
            XDocument document = new XDocument(
                new XDeclaration("1.0", "utf-8", null),
                root);

            return document;
        }

        /// <summary>
        /// The endpoint uses only the establishment identifier, while the party identification
        /// falls back to CodiceFiscale when there is none. IdPaese feeds the VAT prefix and is also
        /// the fallback address country when NazioneSede is blank.
        /// </summary>
        private XElement CreateAccountingSupplierParty()
        {
            string establishmentIdentifier = GetSellerEstablishmentIdentifier();
            string legalIdentifier = GetSellerLegalIdentifier();
            string vatIdentifier = GetSellerVatIdentifier();
            XElement party = CreateParty(
                establishmentIdentifier,
                FirstNonEmpty(establishmentIdentifier, legalIdentifier),
                vatIdentifier,
                legalIdentifier,
                GetSellerName(),
                sellerRow.IsIndirizzoSedeNull() ? null : sellerRow.IndirizzoSede,
                sellerRow.IsNumeroCivicoSedeNull() ? null : sellerRow.NumeroCivicoSede,
                sellerRow.IsComuneSedeNull() ? null : sellerRow.ComuneSede,
                sellerRow.IsCAPSedeNull() ? null : sellerRow.CAPSede,
                sellerRow.IsProvinciaSedeNull() ? null : sellerRow.ProvinciaSede,
                sellerRow.IsNazioneSedeNull() ? null : sellerRow.NazioneSede,
                sellerRow.IsIdPaeseNull() ? null : sellerRow.IdPaese);

            return new XElement(CacNamespace + "AccountingSupplierParty", party);
        }

        /// <summary>
        /// Same layout as the seller. The establishment identifier is taken from the customer row
        /// first and then from the invoice row. The customer VAT prefix falls back to NazioneSede
        /// when IdPaese is blank.
        /// </summary>
        private XElement CreateAccountingCustomerParty(DataSources.SpesometroDataSet.SpesometroCessionarioDTERow customerRow, DataSources.SpesometroDataSet.SpesometroBodyFatturaDTERow invoiceRow)
        {
            string establishmentIdentifier = FirstNonEmpty(GetCustomerEstablishmentIdentifier(customerRow), GetEstablishmentIdentifier(invoiceRow));
            string legalIdentifier = GetCustomerLegalIdentifier(customerRow);
            string vatIdentifier = GetCustomerVatIdentifier(customerRow);
            XElement party = CreateParty(
                establishmentIdentifier,
                FirstNonEmpty(establishmentIdentifier, legalIdentifier),
                vatIdentifier,
                legalIdentifier,
                GetCustomerName(customerRow),
                customerRow.IsIndirizzoSedeNull() ? null : customerRow.IndirizzoSede,
                customerRow.IsNumeroCivicoSedeNull() ? null : customerRow.NumeroCivicoSede,
                customerRow.IsComuneSedeNull() ? null : customerRow.ComuneSede,
                customerRow.IsCAPSedeNull() ? null : customerRow.CAPSede,
                customerRow.IsProvinciaSedeNull() ? null : customerRow.ProvinciaSede,
                customerRow.IsNazioneSedeNull() ? null : customerRow.NazioneSede,
                customerRow.IsIdPaeseNull() ? null : customerRow.IdPaese);

            return new XElement(CacNamespace + "AccountingCustomerParty", party);
        }

        /// <summary>
        /// The address country comes from country, then fallbackCountry, then IT. A blank endpoint,
        /// party identifier, name or tax identifier leaves its element out, but the postal address
        /// is always written.
        /// </summary>
        private XElement CreateParty(string endpointIdentifier, string partyIdentifier, string taxIdentifier, string legalIdentifier, string partyName, string street, string streetNumber, string city, string postalCode, string province, string country, string fallbackCountry)
        {
            XElement party = new XElement(CacNamespace + "Party");
            String addressCountry = FirstNonEmpty(country, fallbackCountry, "IT");

            // The scheme is chosen from the identifier's shape and the address country. When
            // GetEndpointSchemeId returns null, EndpointID is written without a schemeID
            // attribute.
            if (!String.IsNullOrWhiteSpace(endpointIdentifier)) party.Add(CbcIdentifierElement("EndpointID", endpointIdentifier, GetEndpointSchemeId(endpointIdentifier, addressCountry)));
            if (!String.IsNullOrWhiteSpace(partyIdentifier)) party.Add(new XElement(CacNamespace + "PartyIdentification", CbcIdentifierElement("ID", partyIdentifier, GetIdentifierSchemeId(partyIdentifier))));
            if (!String.IsNullOrWhiteSpace(partyName)) party.Add(new XElement(CacNamespace + "PartyName", CbcElement("Name", partyName.Trim())));

            party.Add(CreatePostalAddress(street, streetNumber, city, postalCode, province, addressCountry));

            // PartyTaxScheme is written only when a VAT identifier exists, and always under the
            // VAT tax scheme.
            if (!String.IsNullOrWhiteSpace(taxIdentifier))
            {
                party.Add(new XElement(CacNamespace + "PartyTaxScheme",
                    CbcElement("CompanyID", taxIdentifier),
                    CreateTaxScheme()));
            }

            // RegistrationName repeats the party name. The element is dropped when neither a name
            // nor a legal identifier is present, because it would then have no children.
            XElement partyLegalEntity = new XElement(CacNamespace + "PartyLegalEntity");
            AddTextElement(partyLegalEntity, "RegistrationName", partyName);
            if (!String.IsNullOrWhiteSpace(legalIdentifier)) partyLegalEntity.Add(CbcElement("CompanyID", legalIdentifier));
            if (partyLegalEntity.HasElements) party.Add(partyLegalEntity);

            return party;
        }

        /// <summary>
        /// Each blank part is skipped and kept parts are trimmed. The country code is always
        /// written, uppercased and defaulting to IT.
        /// </summary>
        private XElement CreatePostalAddress(string street, string streetNumber, string city, string postalCode, string province, string country)
        {
            XElement address = new XElement(CacNamespace + "PostalAddress");
            AddTextElement(address, "StreetName", street);
            AddTextElement(address, "AdditionalStreetName", streetNumber);
            AddTextElement(address, "CityName", city);
            AddTextElement(address, "PostalZone", postalCode);
            AddTextElement(address, "CountrySubentity", province);

            // With no street name, the street number is placed in an AddressLine as well as in
            // AdditionalStreetName. With a street present, the number appears only as
            // AdditionalStreetName.
            if (String.IsNullOrWhiteSpace(street) && !String.IsNullOrWhiteSpace(streetNumber))
            {
                address.Add(new XElement(CacNamespace + "AddressLine", CbcElement("Line", streetNumber)));
            }

            address.Add(new XElement(CacNamespace + "Country", CbcElement("IdentificationCode", NormalizeCountryCode(country))));
            return address;
        }

        /// <summary>
        /// Lazily yields one BillingReference per FatturaIniziale row whose CurrentInvoiceId equals
        /// this invoice's InvoiceId, and yields nothing when there are none. ID is omitted when
        /// Numero is null, and IssueDate when Data is null or unparseable, so a reference can be
        /// written with an empty InvoiceDocumentReference.
        /// </summary>
        private IEnumerable<XElement> CreateBillingReferences(DataSources.SpesometroDataSet.SpesometroBodyFatturaDTERow invoiceRow)
        {
            IEnumerable<DataSources.SpesometroDataSet.SpesometroFatturaInizialeDTERow> rows = dataSet.SpesometroFatturaInizialeDTE.Cast<DataSources.SpesometroDataSet.SpesometroFatturaInizialeDTERow>()
                .Where(row => row.CurrentInvoiceId == invoiceRow.InvoiceId);

            foreach (DataSources.SpesometroDataSet.SpesometroFatturaInizialeDTERow row in rows)
            {
                XElement documentReference = new XElement(CacNamespace + "InvoiceDocumentReference");
                if (!row.IsNumeroNull()) documentReference.Add(CbcElement("ID", row.Numero));

                DateTime issueDate;
                if (!row.IsDataNull() && TryParseDate(row.Data, out issueDate)) documentReference.Add(CbcElement("IssueDate", FormatDate(issueDate)));

                yield return new XElement(CacNamespace + "BillingReference", documentReference);
            }
        }

        /// <summary>
        /// Yields at most one element from ScontoImporto: a positive value gives an allowance, a
        /// negative value a charge, with the absolute value as amount. Zero or null yields nothing.
        /// No base is passed, so no percentage or BaseAmount is written.
        /// GetDocumentAllowanceTotalAmount and GetDocumentChargeTotalAmount use the same sign
        /// split.
        /// </summary>
        private IEnumerable<XElement> CreateDocumentAllowanceCharges(DataSources.SpesometroDataSet.SpesometroBodyFatturaDTERow invoiceRow, string currency)
        {
            if (!invoiceRow.IsScontoImportoNull() && invoiceRow.ScontoImporto != 0)
            {
                yield return CreateAllowanceCharge(
                    invoiceRow.ScontoImporto < 0,
                    Math.Abs(invoiceRow.ScontoImporto),
                    null,
                    currency);
            }
        }

        /// <summary>
        /// Uses the same payable amount as LegalMonetaryTotal, so the terms appear only when the
        /// written PayableAmount is positive.
        /// </summary>
        private XElement CreatePaymentTerms(DataSources.SpesometroDataSet.SpesometroBodyFatturaDTERow invoiceRow, List<DataSources.SpesometroDataSet.SpesometroBeniServiziDTERow> productRows, string currency, bool creditNote)
        {
            decimal payableAmount = GetPayableAmount(invoiceRow, productRows, creditNote);
            if (payableAmount <= 0) return null;

            return new XElement(CacNamespace + "PaymentTerms",
                CbcElement("Note", CreatePaymentTermsNote(invoiceRow, currency)));
        }

        /// <summary>
        /// Joins each payment row's method, code and amount into one free-text note; rows with none
        /// of these fields add nothing. Example: one row with method A and amount 10.5 and another
        /// with code B, in EUR, give Complete payment: method A, amount 10.50 EUR; code B. With no
        /// usable rows the note is just Complete payment.
        /// </summary>
        private string CreatePaymentTermsNote(DataSources.SpesometroDataSet.SpesometroBodyFatturaDTERow invoiceRow, string currency)
        {
            List<DataSources.SpesometroDataSet.SpesometroDatiPagamentoDTERow> paymentRows = GetPaymentRows(invoiceRow);
            if (paymentRows.Count == 0) return "Complete payment";

            List<String> notes = new List<String>();
            foreach (DataSources.SpesometroDataSet.SpesometroDatiPagamentoDTERow paymentRow in paymentRows)
            {
                List<String> details = new List<String>();
                if (!paymentRow.IsModalitaPagamentoNull()) details.Add("method " + paymentRow.ModalitaPagamento);
                if (!paymentRow.IsCodicePagamentoNull()) details.Add("code " + paymentRow.CodicePagamento);
                if (!paymentRow.IsImportoPagamentoNull()) details.Add("amount " + FormatMoney(paymentRow.ImportoPagamento) + " " + currency);

                if (details.Count > 0) notes.Add(String.Join(", ", details.ToArray()));
            }

            if (notes.Count == 0) return "Complete payment";
            return "Complete payment: " + String.Join("; ", notes.ToArray());
        }

        /// <summary>
        /// Each rate group becomes a TaxSubtotal whose base includes its share of the
        /// document-level ScontoImporto. Each group's tax is rounded before summing, so the header
        /// TaxAmount equals the sum of the subtotal amounts. Example: lines of 60 at 22 and 40 at 0
        /// with ScontoImporto 10 give bases 54 and 36, taxes 11.88 and 0, and a total of 11.88.
        /// </summary>
        private XElement CreateTaxTotal(DataSources.SpesometroDataSet.SpesometroBodyFatturaDTERow invoiceRow, List<DataSources.SpesometroDataSet.SpesometroDatiIVADTERow> vatRows, List<DataSources.SpesometroDataSet.SpesometroBeniServiziDTERow> productRows, string currency, bool creditNote)
        {
            List<XElement> subtotals = new List<XElement>();
            decimal totalTaxAmount = 0;

            // The anonymous-type key compares by value, so rows with an equal rate and trimmed
            // Natura share a group. A null rate counts as 0. Grouping by Natura is case-sensitive,
            // while the exemption reason lookup ignores case.
            foreach (var group in productRows.GroupBy(row => new { Percent = row.IsAliquotaNull() ? 0 : row.Aliquota, Natura = Optional(row.IsNaturaNull() ? null : row.Natura) }))
            {
                decimal taxableAmount = GetTaxableAmount(invoiceRow, productRows, group, creditNote);
                decimal taxAmount = CalculateTaxAmount(taxableAmount, group.Key.Percent);
                totalTaxAmount += taxAmount;

                subtotals.Add(new XElement(CacNamespace + "TaxSubtotal",
                    CbcAmountElement("TaxableAmount", taxableAmount, currency),
                    CbcAmountElement("TaxAmount", taxAmount, currency),
                    CreateTaxCategory(group.Key.Percent, group.Key.Natura, FindTaxExemptionReason(vatRows, group.Key.Percent, group.Key.Natura))));
            }

            XElement root = new XElement(CacNamespace + "TaxTotal", CbcAmountElement("TaxAmount", totalTaxAmount, currency));
            foreach (XElement subtotal in subtotals) root.Add(subtotal);

            return root;
        }

        /// <summary>
        /// The tax-exclusive amount is the line total minus the allowance plus the charge, and the
        /// tax is recomputed with CreateTaxTotal's grouping. Any gap between the payable amount and
        /// the computed tax-inclusive amount is reported as PayableRoundingAmount. Continuing the
        /// example: lines of 100, allowance 10 and tax 11.88 give 90 and 101.88, and a stated
        /// ImportoTotaleDocumento of 101.90 adds a rounding amount of 0.02.
        /// </summary>
        private XElement CreateLegalMonetaryTotal(DataSources.SpesometroDataSet.SpesometroBodyFatturaDTERow invoiceRow, List<DataSources.SpesometroDataSet.SpesometroBeniServiziDTERow> productRows, string currency, bool creditNote)
        {
            decimal lineExtensionAmount = productRows.Sum(row => GetLineExtensionAmount(row, creditNote));
            decimal allowanceTotalAmount = GetDocumentAllowanceTotalAmount(invoiceRow);
            decimal chargeTotalAmount = GetDocumentChargeTotalAmount(invoiceRow);
            decimal taxExclusiveAmount = lineExtensionAmount - allowanceTotalAmount + chargeTotalAmount;

            decimal taxAmount = productRows
                .GroupBy(row => new { Percent = row.IsAliquotaNull() ? 0 : row.Aliquota, Natura = Optional(row.IsNaturaNull() ? null : row.Natura) })
                .Sum(group => CalculateTaxAmount(GetTaxableAmount(invoiceRow, productRows, group, creditNote), group.Key.Percent));

            decimal taxInclusiveAmount = taxExclusiveAmount + taxAmount;
            decimal payableAmount = GetPayableAmount(invoiceRow, productRows, creditNote);
            decimal payableRoundingAmount = payableAmount - taxInclusiveAmount;

            XElement total = new XElement(CacNamespace + "LegalMonetaryTotal",
                CbcAmountElement("LineExtensionAmount", lineExtensionAmount, currency),
                CbcAmountElement("TaxExclusiveAmount", taxExclusiveAmount, currency),
                CbcAmountElement("TaxInclusiveAmount", taxInclusiveAmount, currency));

            // Zero totals are omitted. At most one of the two is nonzero, because both come from
            // the sign of the same ScontoImporto.
            if (allowanceTotalAmount != 0) total.Add(CbcAmountElement("AllowanceTotalAmount", allowanceTotalAmount, currency));
            if (chargeTotalAmount != 0) total.Add(CbcAmountElement("ChargeTotalAmount", chargeTotalAmount, currency));
            // The check rounds first, so sub-cent gaps left by unrounded sums do not produce the
            // element. When ImportoTotaleDocumento is null, the payable equals the computed total
            // and the gap is zero.
            if (RoundMoney(payableRoundingAmount) != 0) total.Add(CbcAmountElement("PayableRoundingAmount", payableRoundingAmount, currency));

            total.Add(CbcAmountElement("PayableAmount", payableAmount, currency));

            return total;
        }

        /// <summary>
        /// For credit notes the line and quantity element names change, and quantity, amounts and
        /// price become absolute values. A missing quantity is written as 1, and a missing unit
        /// price or total as 0.
        /// </summary>
        private XElement CreateDocumentLine(DataSources.SpesometroDataSet.SpesometroBeniServiziDTERow productRow, string currency, bool creditNote, int fallbackLineNumber)
        {
            string quantityElementName = creditNote ? "CreditedQuantity" : "InvoicedQuantity";
            XElement line = new XElement(CacNamespace + (creditNote ? "CreditNoteLine" : "InvoiceLine"));
            string lineNote = CreateLineNote(productRow);

            // An explicit NumeroLinea wins; the fallback number from CreateDocument is used only
            // when NumeroLinea is null.
            line.Add(CbcElement("ID", productRow.IsNumeroLineaNull() ? fallbackLineNumber.ToString(CultureInfo.InvariantCulture) : productRow.NumeroLinea.ToString(CultureInfo.InvariantCulture)));
            if (!String.IsNullOrWhiteSpace(lineNote)) line.Add(CbcElement("Note", lineNote));

            line.Add(new XElement(CbcNamespace + quantityElementName,
                new XAttribute("unitCode", GetUnitCode(productRow)),
                FormatQuantity(MonetaryValue(productRow.IsQuantitaNull() ? 1 : productRow.Quantita, creditNote))));

            // PrezzoTotale is taken as is; the line AllowanceCharge below uses that same
            // PrezzoTotale as its base.
            line.Add(CbcAmountElement("LineExtensionAmount", GetLineExtensionAmount(productRow, creditNote), currency));

            // The line ScontoImporto follows the document rule: positive is an allowance, negative
            // a charge. Example: ScontoImporto 5 on PrezzoTotale 50 writes Amount 5.00, BaseAmount
            // 50.00 and MultiplierFactorNumeric 10.
            if (!productRow.IsScontoImportoNull() && productRow.ScontoImporto != 0)
            {
                decimal baseAmount = productRow.IsPrezzoTotaleNull() ? 0 : MonetaryValue(productRow.PrezzoTotale, creditNote);
                line.Add(CreateAllowanceCharge(productRow.ScontoImporto < 0, Math.Abs(productRow.ScontoImporto), baseAmount, currency));
            }

            // The item name is Descrizione, or else the article code value. Required throws if
            // both are blank, so no document is produced. The line tax category carries no
            // exemption reason text.
            line.Add(new XElement(CacNamespace + "Item",
                CbcElement("Name", Required(FirstNonEmpty(productRow.IsDescrizioneNull() ? null : productRow.Descrizione, productRow.IsCodiceArticoloValoreNull() ? null : productRow.CodiceArticoloValore), "line description")),
                CreateClassifiedTaxCategory(productRow.IsAliquotaNull() ? 0 : productRow.Aliquota, productRow.IsNaturaNull() ? null : productRow.Natura, null)));

            line.Add(new XElement(CacNamespace + "Price",
                CbcAmountElement("PriceAmount", MonetaryValue(productRow.IsPrezzoUnitarioNull() ? 0 : productRow.PrezzoUnitario, creditNote), currency)));

            return line;
        }

        /// <summary>
        /// The reason text is fixed by the indicator. A percentage and BaseAmount are added only
        /// when a base is given and rounds to a nonzero value, which also keeps the division off
        /// zero. The document-level call passes null and gets neither.
        /// </summary>
        private XElement CreateAllowanceCharge(bool chargeIndicator, decimal amount, decimal? baseAmount, string currency)
        {
            XElement root = new XElement(CacNamespace + "AllowanceCharge",
                CbcElement("ChargeIndicator", chargeIndicator ? "true" : "false"),
                CbcElement("AllowanceChargeReason", chargeIndicator ? "Charge" : "Discount"));

            decimal normalizedBaseAmount = baseAmount.HasValue ? Math.Abs(baseAmount.Value) : 0;
            if (baseAmount.HasValue && RoundMoney(normalizedBaseAmount) != 0) root.Add(CbcElement("MultiplierFactorNumeric", FormatPercentage((amount / normalizedBaseAmount) * 100)));

            root.Add(CbcAmountElement("Amount", amount, currency));
            if (baseAmount.HasValue && RoundMoney(normalizedBaseAmount) != 0) root.Add(CbcAmountElement("BaseAmount", normalizedBaseAmount, currency));

            return root;
        }

        /// <summary>
        /// Reuses the full TaxCategory content and only renames the element, so line and subtotal
        /// categories stay identical in structure.
        /// </summary>
        private XElement CreateClassifiedTaxCategory(decimal percent, string natura, string reason)
        {
            XElement taxCategory = CreateTaxCategory(percent, natura, reason);
            taxCategory.Name = CacNamespace + "ClassifiedTaxCategory";
            return taxCategory;
        }

        /// <summary>
        /// Percent is always written, for example 22 as 22 and 0 as 0. TaxExemptionReasonCode
        /// repeats Natura only for a zero rate; a Natura on a positive rate is dropped here and
        /// does not affect the category ID either.
        /// </summary>
        private XElement CreateTaxCategory(decimal percent, string natura, string reason)
        {
            XElement category = new XElement(CacNamespace + "TaxCategory",
                CbcElement("ID", MapTaxCategoryId(percent, natura)));

            category.Add(CbcElement("Percent", FormatPercent(percent)));

            if (!String.IsNullOrWhiteSpace(natura) && percent == 0) category.Add(CbcElement("TaxExemptionReasonCode", natura));
            if (!String.IsNullOrWhiteSpace(reason)) category.Add(CbcElement("TaxExemptionReason", reason));

            category.Add(CreateTaxScheme());
            return category;
        }

        /// <summary>
        /// Returns RiferimentoNormativo of the first VAT row whose rate and trimmed Natura match,
        /// with Natura compared without case and two nulls counting as equal. No match, or a match
        /// with a null RiferimentoNormativo, gives null and so no TaxExemptionReason.
        /// </summary>
        private string FindTaxExemptionReason(List<DataSources.SpesometroDataSet.SpesometroDatiIVADTERow> vatRows, decimal percent, string natura)
        {
            foreach (DataSources.SpesometroDataSet.SpesometroDatiIVADTERow row in vatRows)
            {
                decimal rowPercent = row.IsAliquotaNull() ? 0 : row.Aliquota;
                string rowNatura = Optional(row.IsNaturaNull() ? null : row.Natura);

                if (rowPercent == percent && String.Equals(rowNatura, Optional(natura), StringComparison.OrdinalIgnoreCase))
                    return row.IsRiferimentoNormativoNull() ? null : row.RiferimentoNormativo;
            }

            return null;
        }

        /// <summary>
        /// A null total counts as 0. Credit notes use the absolute value and invoices keep the
        /// sign. Every total in the document is built from this value.
        /// </summary>
        private decimal GetLineExtensionAmount(DataSources.SpesometroDataSet.SpesometroBeniServiziDTERow productRow, bool creditNote)
        {
            return MonetaryValue(productRow.IsPrezzoTotaleNull() ? 0 : productRow.PrezzoTotale, creditNote);
        }

        private decimal GetTaxableAmount(DataSources.SpesometroDataSet.SpesometroBodyFatturaDTERow invoiceRow, List<DataSources.SpesometroDataSet.SpesometroBeniServiziDTERow> productRows, IEnumerable<DataSources.SpesometroDataSet.SpesometroBeniServiziDTERow> groupRows, bool creditNote)
        {
            // The document-level discount or charge has no rate of its own, so each rate group
            // takes its share of it in proportion to its lines, and the bases add up to the
            // tax-exclusive amount. For example, a discount of 10 on lines of 100 leaves 90.
            decimal groupAmount = groupRows.Sum(row => GetLineExtensionAmount(row, creditNote));
            decimal lineExtensionAmount = productRows.Sum(row => GetLineExtensionAmount(row, creditNote));
            // With a zero line total there is nothing to split ScontoImporto by, so the group
            // keeps its own amount and the division by zero is avoided.
            if (lineExtensionAmount == 0) return groupAmount;
            return groupAmount + (GetDocumentChargeTotalAmount(invoiceRow) - GetDocumentAllowanceTotalAmount(invoiceRow)) * groupAmount / lineExtensionAmount;
        }

        /// <summary>
        /// ScontoImporto is one signed field: a positive value is the document allowance and a
        /// negative one the charge. Example: 10 gives allowance 10 and charge 0; -3 gives allowance
        /// 0 and charge 3.
        /// </summary>
        private decimal GetDocumentAllowanceTotalAmount(DataSources.SpesometroDataSet.SpesometroBodyFatturaDTERow invoiceRow)
        {
            if (invoiceRow.IsScontoImportoNull() || invoiceRow.ScontoImporto <= 0) return 0;
            return Math.Abs(invoiceRow.ScontoImporto);
        }

        private decimal GetDocumentChargeTotalAmount(DataSources.SpesometroDataSet.SpesometroBodyFatturaDTERow invoiceRow)
        {
            if (invoiceRow.IsScontoImportoNull() || invoiceRow.ScontoImporto >= 0) return 0;
            return Math.Abs(invoiceRow.ScontoImporto);
        }

        /// <summary>
        /// ImportoTotaleDocumento wins whenever it is present, made absolute for credit notes.
        /// Otherwise the total is rebuilt exactly as in CreateLegalMonetaryTotal.
        /// </summary>
        private decimal GetPayableAmount(DataSources.SpesometroDataSet.SpesometroBodyFatturaDTERow invoiceRow, List<DataSources.SpesometroDataSet.SpesometroBeniServiziDTERow> productRows, bool creditNote)
        {
            if (!invoiceRow.IsImportoTotaleDocumentoNull()) return MonetaryValue(invoiceRow.ImportoTotaleDocumento, creditNote);

            decimal lineExtensionAmount = productRows.Sum(row => GetLineExtensionAmount(row, creditNote));
            decimal allowanceTotalAmount = GetDocumentAllowanceTotalAmount(invoiceRow);
            decimal chargeTotalAmount = GetDocumentChargeTotalAmount(invoiceRow);
            decimal taxExclusiveAmount = lineExtensionAmount - allowanceTotalAmount + chargeTotalAmount;
            decimal taxAmount = productRows
                .GroupBy(row => new { Percent = row.IsAliquotaNull() ? 0 : row.Aliquota, Natura = Optional(row.IsNaturaNull() ? null : row.Natura) })
                .Sum(group => CalculateTaxAmount(GetTaxableAmount(invoiceRow, productRows, group, creditNote), group.Key.Percent));

            return taxExclusiveAmount + taxAmount;
        }

        private XElement CreateTaxScheme()
        {
            return new XElement(CacNamespace + "TaxScheme", CbcElement("ID", "VAT"));
        }

        /// <summary>
        /// These lookups scan their whole table on every call and keep only this invoice's rows. An
        /// empty list is a valid result, except for product rows, which CreateDocument rejects.
        /// </summary>
        private List<DataSources.SpesometroDataSet.SpesometroDatiIVADTERow> GetVatRows(DataSources.SpesometroDataSet.SpesometroBodyFatturaDTERow invoiceRow)
        {
            return dataSet.SpesometroDatiIVADTE.Cast<DataSources.SpesometroDataSet.SpesometroDatiIVADTERow>()
                .Where(row => row.InvoiceId == invoiceRow.InvoiceId)
                .ToList();
        }

        private List<DataSources.SpesometroDataSet.SpesometroBeniServiziDTERow> GetProductRows(DataSources.SpesometroDataSet.SpesometroBodyFatturaDTERow invoiceRow)
        {
            return dataSet.SpesometroBeniServiziDTE.Cast<DataSources.SpesometroDataSet.SpesometroBeniServiziDTERow>()
                .Where(row => row.InvoiceId == invoiceRow.InvoiceId)
                .ToList();
        }

        private List<DataSources.SpesometroDataSet.SpesometroDatiPagamentoDTERow> GetPaymentRows(DataSources.SpesometroDataSet.SpesometroBodyFatturaDTERow invoiceRow)
        {
            return dataSet.SpesometroDatiPagamentoDTE.Cast<DataSources.SpesometroDataSet.SpesometroDatiPagamentoDTERow>()
                .Where(row => row.InvoiceId == invoiceRow.InvoiceId)
                .ToList();
        }

        /// <summary>
        /// Writes up to two Note elements, Causale first and then the customer's Notes, each only
        /// when it is not blank.
        /// </summary>
        private void AddDocumentNotes(XElement root, DataSources.SpesometroDataSet.SpesometroCessionarioDTERow customerRow, DataSources.SpesometroDataSet.SpesometroBodyFatturaDTERow invoiceRow)
        {
            if (!invoiceRow.IsCausaleNull() && !String.IsNullOrWhiteSpace(invoiceRow.Causale)) root.Add(CbcElement("Note", invoiceRow.Causale));
            if (!customerRow.IsNotesNull() && !String.IsNullOrWhiteSpace(customerRow.Notes)) root.Add(CbcElement("Note", customerRow.Notes));
        }

        private string CreateLineNote(DataSources.SpesometroDataSet.SpesometroBeniServiziDTERow productRow)
        {
            // FirstNonEmpty turns the empty join of no notes into null, so such a line gets no
            // Note element.
            return FirstNonEmpty(String.Join("; ", CreateLineNotes(productRow).Where(note => !String.IsNullOrWhiteSpace(note)).ToArray()), null);
        }

        private IEnumerable<string> CreateLineNotes(DataSources.SpesometroDataSet.SpesometroBeniServiziDTERow productRow)
        {
            // The article note needs both the code type and the value. The reference note needs
            // only RiferimentoTipoData, and with a null RiferimentoTesto the Trim leaves a
            // trailing colon, as in X:.
            if (!productRow.IsCodiceArticoloTipoNull() && !productRow.IsCodiceArticoloValoreNull()) yield return String.Format("Article {0}: {1}", productRow.CodiceArticoloTipo, productRow.CodiceArticoloValore);
            if (!productRow.IsRiferimentoTipoDataNull()) yield return String.Format("{0}: {1}", productRow.RiferimentoTipoData, productRow.IsRiferimentoTestoNull() ? "" : productRow.RiferimentoTesto).Trim();
        }

        private string GetSellerIdentifier()
        {
            // Precedence is VAT, then legal, then establishment identifier. The result is used by
            // CreateFileName and as the last fallback of the seller name.
            return FirstNonEmpty(GetSellerVatIdentifier(), GetSellerLegalIdentifier(), GetSellerEstablishmentIdentifier());
        }

        private string GetSellerVatIdentifier()
        {
            return CreateVatIdentifier(sellerRow.IsIdPaeseNull() ? null : sellerRow.IdPaese, sellerRow.IsIdCodiceNull() ? null : sellerRow.IdCodice);
        }

        private string GetSellerLegalIdentifier()
        {
            return Optional(sellerRow.IsCodiceFiscaleNull() ? null : sellerRow.CodiceFiscale);
        }

        private string GetSellerEstablishmentIdentifier()
        {
            return GetEstablishmentIdentifier(sellerRow);
        }

        private string GetSellerName()
        {
            // The name falls back from Denominazione to first and last name joined, then to an
            // identifier. A party name therefore exists whenever any identifier does.
            return FirstNonEmpty(
                sellerRow.IsDenominazioneNull() ? null : sellerRow.Denominazione,
                CombineName(sellerRow.IsNomeNull() ? null : sellerRow.Nome, sellerRow.IsCognomeNull() ? null : sellerRow.Cognome),
                GetSellerIdentifier());
        }

        private string GetCustomerIdentifier(DataSources.SpesometroDataSet.SpesometroCessionarioDTERow customerRow)
        {
            return FirstNonEmpty(GetCustomerVatIdentifier(customerRow), GetCustomerLegalIdentifier(customerRow), GetCustomerEstablishmentIdentifier(customerRow));
        }

        private string GetCustomerVatIdentifier(DataSources.SpesometroDataSet.SpesometroCessionarioDTERow customerRow)
        {
            // The prefix comes from IdPaese, else NazioneSede, else IT through
            // NormalizeCountryCode.
            string countryCode = FirstNonEmpty(customerRow.IsIdPaeseNull() ? null : customerRow.IdPaese, customerRow.IsNazioneSedeNull() ? null : customerRow.NazioneSede);
            string code = customerRow.IsIdCodiceNull() ? null : customerRow.IdCodice;
            return CreateVatIdentifier(countryCode, code);
        }

        private string GetCustomerLegalIdentifier(DataSources.SpesometroDataSet.SpesometroCessionarioDTERow customerRow)
        {
            return Optional(customerRow.IsCodiceFiscaleNull() ? null : customerRow.CodiceFiscale);
        }

        private string GetCustomerEstablishmentIdentifier(DataSources.SpesometroDataSet.SpesometroCessionarioDTERow customerRow)
        {
            return GetEstablishmentIdentifier(customerRow);
        }

        private string GetCustomerName(DataSources.SpesometroDataSet.SpesometroCessionarioDTERow customerRow)
        {
            return FirstNonEmpty(
                customerRow.IsDenominazioneNull() ? null : customerRow.Denominazione,
                CombineName(customerRow.IsNomeNull() ? null : customerRow.Nome, customerRow.IsCognomeNull() ? null : customerRow.Cognome),
                GetCustomerIdentifier(customerRow));
        }

        /// <summary>
        /// Returns null for a blank code or a code of -. Otherwise the uppercased country code is
        /// prefixed unless the code already starts with it. Example: it and 123 give IT123, IT and
        /// it123 keep it123, and a null country with 123 gives IT123.
        /// </summary>
        private static string CreateVatIdentifier(string countryCode, string code)
        {
            code = Optional(code);
            if (String.IsNullOrWhiteSpace(code) || code == "-") return null;

            countryCode = NormalizeCountryCode(countryCode);
            if (!String.IsNullOrWhiteSpace(countryCode) && code.StartsWith(countryCode, StringComparison.OrdinalIgnoreCase)) return code;

            return countryCode + code;
        }

        /// <summary>
        /// Reads the column by name and returns null when the row, its table or the column is
        /// missing, so the same call works on seller, customer and invoice rows. The value is
        /// normalized like the other identifiers.
        /// </summary>
        private static string GetEstablishmentIdentifier(DataRow row)
        {
            if (row == null || row.Table == null || !row.Table.Columns.Contains("EstablishmentFiscalCode") || row.IsNull("EstablishmentFiscalCode")) return null;
            return NormalizeIdentifierValue(Convert.ToString(row["EstablishmentFiscalCode"], CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Tests run in this order: a 14-digit value, a 9-digit value, a 13-character value
        /// starting with FR, and finally an FR address country, which gets the same code as a
        /// 14-digit value. Anything else returns null. Example: 123 456 789 normalizes to 123456789
        /// and matches the 9-digit test.
        /// </summary>
        private static string GetEndpointSchemeId(string identifier, string countryCode)
        {
            string schemeId = GetIdentifierSchemeId(identifier);
            if (!String.IsNullOrWhiteSpace(schemeId)) return schemeId;

            identifier = NormalizeIdentifierValue(identifier);
            if (IsSiren(identifier)) return "0002";
            if (IsFrenchVatIdentifier(identifier)) return "9957";
            return IsFrenchCountryCode(countryCode) ? "0009" : null;
        }

        private static string GetIdentifierSchemeId(string identifier)
        {
            // Only 14-digit identifiers get a scheme, so PartyIdentification IDs of any other
            // shape carry no schemeID.
            return IsSiret(identifier) ? "0009" : null;
        }

        private static bool IsSiret(string identifier)
        {
            // Spaces, hyphens, dots and slashes are stripped first, so 123.456.789/00012 counts as
            // 14 digits.
            identifier = NormalizeIdentifierValue(identifier);
            return identifier != null && identifier.Length == 14 && identifier.All(Char.IsDigit);
        }

        private static bool IsSiren(string identifier)
        {
            identifier = NormalizeIdentifierValue(identifier);
            return identifier != null && identifier.Length == 9 && identifier.All(Char.IsDigit);
        }

        private static bool IsFrenchVatIdentifier(string identifier)
        {
            // Only the length and the FR prefix are checked; the remaining characters are not
            // examined.
            identifier = NormalizeIdentifierValue(identifier);
            return identifier != null
                && identifier.Length == 13
                && identifier.StartsWith("FR", StringComparison.OrdinalIgnoreCase);
        }

        private static bool IsFrenchCountryCode(string countryCode)
        {
            return String.Equals(NormalizeCountryCode(countryCode), "FR", StringComparison.OrdinalIgnoreCase);
        }

        private static bool IsCreditNote(DataSources.SpesometroDataSet.SpesometroBodyFatturaDTERow invoiceRow)
        {
            // Only an exact TD04 makes a credit note, because the value is neither trimmed nor
            // case-folded.
            return !invoiceRow.IsTipoDocumentoNull() && invoiceRow.TipoDocumento == "TD04";
        }

        private static string MapInvoiceTypeCode(string tipoDocumento)
        {
            // Null and unlisted values, including TD01 and TD24, fall to the default branch; only
            // TD05, TD02 and TD03 change the code.
            switch (tipoDocumento)
            {
                case "TD05":
                    return "383";
                case "TD02":
                case "TD03":
                    return "386";
                case "TD01":
                case "TD24":
                default:
                    return "380";
            }
        }

        private static string MapTaxCategoryId(decimal percent, string natura)
        {
            // Any positive rate gives S whatever Natura says. For a zero rate, the trimmed Natura
            // picks the category with an exact, case-sensitive match, so null or unlisted values
            // end in Z.
            if (percent > 0) return "S";

            switch (Optional(natura))
            {
                case "N3":
                case "N3.1":
                case "N3.2":
                case "N3.3":
                case "N3.4":
                case "N3.5":
                case "N3.6":
                    return "G";
                case "N4":
                    return "E";
                case "N6":
                case "N6.1":
                case "N6.2":
                case "N6.3":
                case "N6.4":
                case "N6.5":
                case "N6.6":
                case "N6.7":
                case "N6.8":
                case "N6.9":
                    return "AE";
                case "N1":
                case "N2":
                case "N2.1":
                case "N2.2":
                    return "O";
                default:
                    return "Z";
            }
        }

        private static string GetCurrency(DataSources.SpesometroDataSet.SpesometroBodyFatturaDTERow invoiceRow)
        {
            // A blank Divisa gives EUR; otherwise the value is trimmed and uppercased, so eur
            // becomes EUR.
            if (invoiceRow.IsDivisaNull() || String.IsNullOrWhiteSpace(invoiceRow.Divisa)) return DefaultCurrency;
            return invoiceRow.Divisa.Trim().ToUpperInvariant();
        }

        private static string GetUnitCode(DataSources.SpesometroDataSet.SpesometroBeniServiziDTERow productRow)
        {
            // Known units map to fixed codes and piece-like units to C62. Any other value passes
            // through trimmed and uppercased, so box becomes BOX.
            if (productRow.IsUnitaMisuraNull() || String.IsNullOrWhiteSpace(productRow.UnitaMisura)) return DefaultUnitCode;

            switch (productRow.UnitaMisura.Trim().ToUpperInvariant())
            {
                case "PAIA":
                case "PAIR":
                case "PA":
                case "PR":
                    return "PR";
                case "PZ":
                case "PC":
                case "PCS":
                case "NR":
                    return DefaultUnitCode;
                case "KG":
                    return "KGM";
                case "L":
                case "LT":
                    return "LTR";
                case "M":
                case "MT":
                    return "MTR";
                case "H":
                case "HR":
                    return "HUR";
                default:
                    return productRow.UnitaMisura.Trim().ToUpperInvariant();
            }
        }

        private static XElement CbcElement(string name, string value)
        {
            return new XElement(CbcNamespace + name, value);
        }

        private static XElement CbcIdentifierElement(string name, string value, string schemeId)
        {
            XElement element = CbcElement(name, value);
            // schemeID is added only for a non-blank scheme and is written as an attribute without
            // a namespace.
            if (!String.IsNullOrWhiteSpace(schemeId)) element.Add(new XAttribute("schemeID", schemeId));
            return element;
        }

        private static XElement CbcAmountElement(string name, decimal value, string currency)
        {
            // The value is rounded and written with two decimals, so callers may pass unrounded
            // sums.
            return new XElement(CbcNamespace + name,
                new XAttribute("currencyID", currency),
                FormatMoney(value));
        }

        private static void AddTextElement(XElement parent, string name, string value)
        {
            // Blank values are skipped and kept values are trimmed; optional address and
            // legal-entity parts rely on this.
            if (!String.IsNullOrWhiteSpace(value)) parent.Add(CbcElement(name, value.Trim()));
        }

        private static decimal MonetaryValue(decimal value, bool creditNote)
        {
            // Credit notes carry positive figures, so stored negative values are made absolute.
            // Invoices keep the sign, so a negative invoice line stays negative.
            return creditNote ? Math.Abs(value) : value;
        }

        private static decimal CalculateTaxAmount(decimal taxableAmount, decimal percent)
        {
            // Tax is rounded on every call: 54 at 22 gives 11.88, and a raw 10.125 becomes 10.13.
            return RoundMoney(taxableAmount * percent / 100);
        }

        private static decimal RoundMoney(decimal value)
        {
            // Midpoints round away from zero rather than to the even digit, so 2.345 becomes 2.35
            // and -2.345 becomes -2.35.
            return Math.Round(value, 2, MidpointRounding.AwayFromZero);
        }

        private static string FormatMoney(decimal value)
        {
            return RoundMoney(value).ToString("0.00", CultureInfo.InvariantCulture);
        }

        private static string FormatQuantity(decimal value)
        {
            // Prints up to six decimals without trailing zeros, so 2.500 prints as 2.5 and 3 as 3.
            return value.ToString("0.######", CultureInfo.InvariantCulture);
        }

        private static string FormatPercent(decimal value)
        {
            // Prints up to two decimals, so 22.00 prints as 22 and 5.5 as 5.5.
            return value.ToString("0.##", CultureInfo.InvariantCulture);
        }

        private static string FormatPercentage(decimal value)
        {
            return value.ToString("0.######", CultureInfo.InvariantCulture);
        }

        private static string FormatDate(DateTime value)
        {
            return value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        private static bool TryParseDate(string value, out DateTime date)
        {
            // The exact yyyy-MM-dd form is tried first, and the general invariant parse then
            // accepts other forms, such as a date with a time. On failure, callers either skip the
            // date or fall back.
            if (DateTime.TryParseExact(value, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date)) return true;
            return DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
        }

        private static string NormalizeCountryCode(string countryCode)
        {
            countryCode = Optional(countryCode);
            // A blank code gives IT, so the result is never empty.
            if (String.IsNullOrWhiteSpace(countryCode)) return "IT";
            return countryCode.Trim().ToUpperInvariant();
        }

        private static string Optional(string value)
        {
            // Maps blank strings to null and trims the rest, so null and blank are handled alike
            // downstream.
            return String.IsNullOrWhiteSpace(value) ? null : value.Trim();
        }

        private static string NormalizeIdentifierValue(string value)
        {
            // Removes spaces, hyphens, dots and slashes and uppercases the rest, so fr 12.345
            // becomes FR12345. A blank value gives null.
            value = Optional(value);
            if (value == null) return null;

            return value
                .Replace(" ", "")
                .Replace("-", "")
                .Replace(".", "")
                .Replace("/", "")
                .ToUpperInvariant();
        }

        private static string FirstNonEmpty(params string[] values)
        {
            // Returns the first non-blank value trimmed, or null when all are blank. Callers pass
            // a literal last when they need a non-null result.
            foreach (string value in values) if (!String.IsNullOrWhiteSpace(value)) return value.Trim();
            return null;
        }

        private static string CombineName(string firstName, string lastName)
        {
            // Joins the non-blank parts with one space. When both parts are blank the join is
            // empty, FirstNonEmpty turns it into null, and the name chain moves on.
            return FirstNonEmpty(String.Join(" ", new string[] { Optional(firstName), Optional(lastName) }.Where(value => !String.IsNullOrWhiteSpace(value)).ToArray()));
        }

        private static string Required(string value, string fieldName)
        {
            // Throws on a blank value, naming the field in the message; otherwise returns the
            // trimmed value.
            if (String.IsNullOrWhiteSpace(value)) throw new Exception(String.Format("Cannot create PDP UBL XML: missing required {0}.", fieldName));
            return value.Trim();
        }

        private static string SanitizeFileName(string value)
        {
            // A blank value becomes PDPUBL. Each character that is invalid in file names on the
            // current platform is replaced by an underscore, so the length is unchanged.
            value = FirstNonEmpty(value, "PDPUBL");
            char[] invalidFileNameChars = Path.GetInvalidFileNameChars();
            StringBuilder fileName = new StringBuilder(value.Length);

            foreach (char character in value)
            {
                fileName.Append(invalidFileNameChars.Contains(character) ? '_' : character);
            }

            return fileName.ToString();
        }
    }
}
