/*
 * A user account together with every record list that refers back to it. The scalar fields hold
 * login and identity data, and all of them are nullable except the Guid Oid. The long run of lists
 * covers sales, stock, optical, cash and closing records. Each list starts empty, so a new user
 * has empty lists rather than nulls. Several record types appear in two or three lists, each a
 * separate instance, so the same record can be in one list without being in the others.
 */
using System;
using System.Collections.Generic;

namespace Dtos;

public class SecuritySystemUserDto
{
    public Guid Oid { get; set; }
    /// <summary>
    /// Password-related values are plain string? fields. This class does no transformation of them,
    /// so whatever a caller sets is carried unchanged.
    /// </summary>
    public string? StoredPassword { get; set; }
    public bool? ChangePasswordOnFirstLogon { get; set; }
    public int? UserCode { get; set; }
    public string? UserName { get; set; }
    public bool? IsActive { get; set; }
    public int? OptimisticLockField { get; set; }
    /// <summary>
    /// Gcrecord, OptimisticLockField and ObjectType are nullable ints like those on the role and
    /// permission DTOs, so an unset value is null rather than 0.
    /// </summary>
    public int? Gcrecord { get; set; }
    public int? ObjectType { get; set; }
    public string? DeviceId { get; set; }
    public string? OlapUser { get; set; }
    public string? WebUser { get; set; }
    public string? OlapPassword { get; set; }
    public string? OlapUserId { get; set; }
    /// <summary>
    /// Nullable int, so an unset counter is null rather than 0, and code that increments it has to
    /// treat null as the starting point.
    /// </summary>
    public int? FailedLoginAttempts { get; set; }
    public string? FiscalCode { get; set; }
    public string? DocumentId { get; set; }
    public string? FullName { get; set; }
    
    /// <summary>
    /// Every list from here down is created empty on construction. A setter can still replace one,
    /// so a list assigned null afterwards will be null.
    /// </summary>
    public List<AttachmentDto> Attachments { get; set; } = new List<AttachmentDto>();
    /// <summary>
    /// AuthorizationUseUsers and AuthorizationUsers hold the same element type in separate lists.
    /// Which list a record goes into is decided by the code that fills them, not by this class.
    /// </summary>
    public List<AuthorizationDto> AuthorizationUseUsers { get; set; } = new List<AuthorizationDto>();
    public List<AuthorizationDto> AuthorizationUsers { get; set; } = new List<AuthorizationDto>();
    public List<BankDepositDto> BankDeposits { get; set; } = new List<BankDepositDto>();
    /// <summary>
    /// Three BuyerPlanDto lists, for the certify-user, create-user and designer references. One
    /// plan can appear in more than one of them.
    /// </summary>
    public List<BuyerPlanDto> BuyerPlanCertifyUsers { get; set; } = new List<BuyerPlanDto>();
    public List<BuyerPlanDto> BuyerPlanCreateUsers { get; set; } = new List<BuyerPlanDto>();
    public List<BuyerPlanDto> BuyerPlanDesignerNavigations { get; set; } = new List<BuyerPlanDto>();
    public List<ClientOrderDto> ClientOrders { get; set; } = new List<ClientOrderDto>();
    /// <summary>
    /// ClinicalStatusDto likewise appears twice, once for create users and once for opticians.
    /// </summary>
    public List<ClinicalStatusDto> ClinicalStatusCreateUsers { get; set; } = new List<ClinicalStatusDto>();
    public List<ClinicalStatusDto> ClinicalStatusOpticians { get; set; } = new List<ClinicalStatusDto>();
    public List<ContactDto> Contacts { get; set; } = new List<ContactDto>();
    public List<DeletedRecordDto> DeletedRecords { get; set; } = new List<DeletedRecordDto>();
    public List<EntranceGoodDto> EntranceGoods { get; set; } = new List<EntranceGoodDto>();
    public List<FiscalDayCloseDto> FiscalDayCloses { get; set; } = new List<FiscalDayCloseDto>();
    public List<InventoryDto> Inventories { get; set; } = new List<InventoryDto>();
    public List<JobDto> Jobs { get; set; } = new List<JobDto>();
    public List<KeratometryDto> Keratometries { get; set; } = new List<KeratometryDto>();
    public List<LayoutDto> Layouts { get; set; } = new List<LayoutDto>();
    public List<LockedDocumentDto> LockedDocuments { get; set; } = new List<LockedDocumentDto>();
    /// <summary>
    /// Money movements are split into destination, source and general user lists, and a single
    /// movement may appear in more than one of them.
    /// </summary>
    public List<MoneyMovementDto> MoneyMovementDestinationUsers { get; set; } = new List<MoneyMovementDto>();
    public List<MoneyMovementDto> MoneyMovementSourceUsers { get; set; } = new List<MoneyMovementDto>();
    public List<MoneyMovementDto> MoneyMovementUsers { get; set; } = new List<MoneyMovementDto>();
    /// <summary>
    /// Movements are listed twice, once for the cashier side and once for the salesman side.
    /// </summary>
    public List<MovementDto> MovementCashierUsers { get; set; } = new List<MovementDto>();
    public List<MovementDto> MovementSalesmanUsers { get; set; } = new List<MovementDto>();
    public List<NotificationDto> Notifications { get; set; } = new List<NotificationDto>();
    public List<OptometryDto> Optometries { get; set; } = new List<OptometryDto>();
    public List<OrderActionDto> OrderActions { get; set; } = new List<OrderActionDto>();
    public List<OrderDetailDto> OrderDetails { get; set; } = new List<OrderDetailDto>();
    public List<OrderDto> Orders { get; set; } = new List<OrderDto>();
    public List<PriceListDto> PriceLists { get; set; } = new List<PriceListDto>();
    public List<PurchasePlanDto> PurchasePlans { get; set; } = new List<PurchasePlanDto>();
    public List<ReceiptDto> Receipts { get; set; } = new List<ReceiptDto>();
    /// <summary>
    /// Role links for this user. Each link's Users Guid? matches this Oid's type, and its Roles
    /// Guid? matches a role's Oid.
    /// </summary>
    public List<SecuritySystemUserUsersSecuritySystemRoleRoleDto> SecuritySystemUserUsersSecuritySystemRoleRoles { get; set; } = new List<SecuritySystemUserUsersSecuritySystemRoleRoleDto>();
    /// <summary>
    /// Store links pair this user's Oid, through UserId, with a store's int StoreId.
    /// </summary>
    public List<SecuritySystemUserUsersStoreDto> SecuritySystemUserUsersStores { get; set; } = new List<SecuritySystemUserUsersStoreDto>();
    public List<StoreDayCloseDto> StoreDayCloses { get; set; } = new List<StoreDayCloseDto>();
    public List<StoreExpenseDto> StoreExpenses { get; set; } = new List<StoreExpenseDto>();
    public List<StoreMonthCloseDto> StoreMonthCloses { get; set; } = new List<StoreMonthCloseDto>();
    public List<StoreOrderDto> StoreOrders { get; set; } = new List<StoreOrderDto>();
    public List<StoreYearCloseDto> StoreYearCloses { get; set; } = new List<StoreYearCloseDto>();
    public List<SuspendedReceiptDto> SuspendedReceipts { get; set; } = new List<SuspendedReceiptDto>();
    public List<TrialLenseDto> TrialLenses { get; set; } = new List<TrialLenseDto>();
    public List<VoucherDto> Vouchers { get; set; } = new List<VoucherDto>();
}
