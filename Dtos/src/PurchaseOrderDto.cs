/*
 * Holds a purchase order header, with its product lines in PurchaseOrderProducts and an optional
 * BuyerPlan object. CreateTime, CreateUserId, SupplierId and PurchaseOrderGuid are non-nullable,
 * so when unset they read DateTime.MinValue, Guid.Empty and 0. Most other fields are nullable. The
 * three header discounts mirror the three per-line discounts in PurchaseOrderProductDto, and
 * nothing here combines them.
 */
using System;
using System.Collections.Generic;

namespace Dtos
{
    public class PurchaseOrderDto
    {
        
        public int PurchaseOrderId { get; set; }

        
        public DateTime CreateTime { get; set; }

        
        public Guid CreateUserId { get; set; }

        
        public int SupplierId { get; set; }

        
        public int? SeasonId { get; set; }

        
        public int? StoreId { get; set; }

        
        public string Name { get; set; }

        
        public int? PaymentTypeId { get; set; }

        
        public DateTime? PaymentDate { get; set; }

        
        public string CurrencyId { get; set; } = null;

        
        public decimal? Discount1 { get; set; }

        
        public decimal? Discount2 { get; set; }

        
        public decimal? Discount3 { get; set; }

        
        /// <summary>
        /// A date range with no time part. Nothing here checks that the start is not after the end.
        /// </summary>
        public DateOnly? DeliveryStartDate { get; set; }

        
        public DateOnly? DeliveryEndDate { get; set; }

        
        public int? PurchaseOrderTypeId { get; set; }

        
        public int? PurchaseOrderStateId { get; set; }

        
        public int? AcquisitionPriceListId { get; set; }

        
        public DateTime? ModifyTime { get; set; }

        
        public Guid? ModifyUserId { get; set; }

        
        public DateTime? SentTime { get; set; }

        
        public string SentBy { get; set; }

        
        public int? BuyerPlanId { get; set; }

        
        public bool? UseB2brules { get; set; }

        
        public int? CreateStoreId { get; set; }

        
        public Guid PurchaseOrderGuid { get; set; }

        
        public string Notes { get; set; }

        
        public DateTime? TransferTime { get; set; }

        
        public DateTime? ReceiveTime { get; set; }

        
        public List<PurchaseOrderProductDto> PurchaseOrderProducts { get; set; }=new();

        
        /// <summary>
        /// Unlike the product list, this is not initialised, so it stays null until assigned even
        /// when BuyerPlanId has a value, and code reading it must check for null.
        /// </summary>
        public BuyerPlanDto BuyerPlan { get; set; }
    }
}
