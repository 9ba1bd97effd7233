/*
 * Describes a document issued by a store: number, type, cause, depart date, packages, pricing,
 * weight and volume, carrier and payment terms, and create, transfer, receive, update and delete
 * times. The destination can be a store, company, supplier or contact, each under its own nullable
 * key and reference. Its lines are in DeliveryDocumentDetails, and related entrance goods and
 * invoices appear as collections.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities;

public partial class DeliveryDocument
{
    public int StoreId { get; set; }

    public string DocumentNumber { get; set; } = null!;

    public int? DocumentTypeId { get; set; }

    public DateTime? CertifyTime { get; set; }

    public Guid? CertifyUserId { get; set; }

    public int CauseId { get; set; }

    public int? DestinationStoreId { get; set; }

    public int? DestinationCompanyId { get; set; }

    public int? DestinationSupplierId { get; set; }

    public int? SupplierSiteId { get; set; }

    public DateTime DepartDate { get; set; }

    public int PackageCount { get; set; }

    public int? PaymentTypeId { get; set; }

    public int? PriceListId { get; set; }

    public decimal? Discount { get; set; }

    /// <summary>
    /// Whole grams as an int, so 1.5 kg is stored as 1500.
    /// </summary>
    public int? WeightInGrams { get; set; }

    /// <summary>
    /// Cubic centimetres as an int, so 0.2 cubic metres is 200000.
    /// </summary>
    public int? VolumeInCm3 { get; set; }

    public string? Appearance { get; set; }

    public string? Carriage { get; set; }

    public string? CarrierPayment { get; set; }

    public int? CarrierId { get; set; }

    public int? BankId { get; set; }

    public string? Notes { get; set; }

    public DateTime CreateTime { get; set; }

    public DateTime? TransferTime { get; set; }

    public int? AlternativeAddressId { get; set; }

    public decimal? ShipingInvoiceDiscount { get; set; }

    /// <summary>
    /// Agent1 and Agent2 are company ids resolved through Agent1Navigation and Agent2Navigation.
    /// </summary>
    public int? Agent1 { get; set; }

    public int? Agent2 { get; set; }

    public string? ExternalCode { get; set; }

    public string? ShipmentPaymentType { get; set; }

    /// <summary>
    /// A required Guid, held beside the required StoreId and DocumentNumber.
    /// </summary>
    public Guid DeliveryDocumentId { get; set; }

    public DateTime? ReceiveTime { get; set; }

    public DateTime? LastUpdateTime { get; set; }

    public Guid? DestinationContactId { get; set; }

    /// <summary>
    /// Nullable; null means no deletion time is recorded.
    /// </summary>
    public DateTime? DeleteTime { get; set; }

    public Guid? WorkOrderId { get; set; }

    public int? CountryVatId { get; set; }

    /// <summary>
    /// Separate from WeightInGrams, with the same gram unit.
    /// </summary>
    public int? GrossWeightInGrams { get; set; }

    public virtual Company? Agent1Navigation { get; set; }

    public virtual Company? Agent2Navigation { get; set; }

    public virtual AlternativeAddress? AlternativeAddress { get; set; }

    public virtual Carrier? Carrier { get; set; }

    /// <summary>
    /// The null! initialiser leaves the reference null until assigned, though CauseId is required.
    /// </summary>
    public virtual Cause Cause { get; set; } = null!;

    public virtual ICollection<DeliveryDocumentDetail> DeliveryDocumentDetails { get; set; } = new List<DeliveryDocumentDetail>();

    public virtual Company? DestinationCompany { get; set; }

    public virtual Contact? DestinationContact { get; set; }

    public virtual Store? DestinationStore { get; set; }

    /// <summary>
    /// Points at Company, the same type as DestinationCompany.
    /// </summary>
    public virtual Company? DestinationSupplier { get; set; }

    public virtual ICollection<EntranceGood> EntranceGoods { get; set; } = new List<EntranceGood>();

    public virtual ICollection<Invoice> Invoices { get; set; } = new List<Invoice>();

    public virtual PriceList? PriceList { get; set; }

    public virtual Store Store { get; set; } = null!;
}
