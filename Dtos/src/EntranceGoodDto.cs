/*
 * Carries one record as plain settable properties: a Guid key, an int store id, several strings,
 * date and time stamps, optional foreign ids and four child collections. The class is partial, so
 * other declarations of EntranceGoodDto may add members. It holds no logic of its own.
 */
using System;
using System.Collections.Generic;
namespace Dtos;
public partial class EntranceGoodDto
{
    public Guid EntranceGoodsId { get; set; }

    public int StoreId { get; set; }

    public string EntranceGoodsType { get; set; }

    public string EntranceNumber { get; set; }

    public DateOnly DocumentDate { get; set; }

    public string DocumentNumber { get; set; }

    /// <summary>
    /// Non-nullable, so an unset value reads as DateTime.MinValue, unlike TransferTime,
    /// ReceiveTime, CertifyTime and DeleteTime, which read null.
    /// </summary>
    public DateTime CreateTime { get; set; }

    public DateTime? TransferTime { get; set; }

    public DateTime? ReceiveTime { get; set; }

    public DateTime? CertifyTime { get; set; }

    public int? SourceSupplierId { get; set; }

    public int? SourceStoreId { get; set; }

    public Guid? InvoiceId { get; set; }

    public string Notes { get; set; }

    public Guid? DeliveryDocumentId { get; set; }

    public bool? UseB2brules { get; set; }

    public Guid? WorkOrderId { get; set; }

    public Guid? CertifyUserId { get; set; }

    public bool? QuantityAddType { get; set; }

    public DateTime? DeleteTime { get; set; }

    public DeliveryDocumentDto DeliveryDocument { get; set; }

    /// <summary>
    /// The four lists start empty, so a new instance can be iterated or appended to without a null
    /// check.
    /// </summary>
    public List<EntranceGoodsDistributionDto> EntranceGoodsDistributions { get; set; } = new List<EntranceGoodsDistributionDto>();
    public List<EntranceGoodsOrderDetailDto> EntranceGoodsOrderDetails { get; set; } = new List<EntranceGoodsOrderDetailDto>();
    public List<JobDto> Jobs { get; set; } = new List<JobDto>();
    public List<ProductContainerDto> ProductContainers { get; set; } = new List<ProductContainerDto>();
}
