/*
 * Describes a user account: login and profile fields, a single SecuritySystemUserAttribute, and
 * many collections of records that refer to the user. Role and store membership go through
 * SecuritySystemUserUsersSecuritySystemRoleRole and SecuritySystemUserUsersStore link rows. Every
 * collection starts as an empty list, so a new user can be filled in without null checks, although
 * a setter can still assign null.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities;

public partial class SecuritySystemUser
{
    public Guid Oid { get; set; }

    public string StoredPassword { get; set; }

    public bool? ChangePasswordOnFirstLogon { get; set; }

    /// <summary>
    /// UserCode also appears on SecuritySystemUserAttribute, and nothing in either class keeps the
    /// two values equal.
    /// </summary>
    public int? UserCode { get; set; }

    public string UserName { get; set; }

    /// <summary>
    /// IsActive and ChangePasswordOnFirstLogon are bool?, so code must choose how null reads:
    /// IsActive == true counts null as inactive, while IsActive != false counts it as active.
    /// </summary>
    public bool? IsActive { get; set; }

    public int? OptimisticLockField { get; set; }

    public int? Gcrecord { get; set; }

    public int? ObjectType { get; set; }

    public string DeviceId { get; set; }

    public string OlapUser { get; set; }

    public string WebUser { get; set; }

    public string OlapPassword { get; set; }

    public string OlapUserId { get; set; }

    /// <summary>
    /// A null count does not act like zero: FailedLoginAttempts++ on null leaves null, so set it to
    /// 0 before counting up; a value of 2 then becomes 3 as expected.
    /// </summary>
    public int? FailedLoginAttempts { get; set; }

    public string FiscalCode { get; set; }

    public string DocumentId { get; set; }

    public string FullName { get; set; }

    public virtual ICollection<Attachment> Attachments { get; set; } = new List<Attachment>();

    /// <summary>
    /// Where two or three collections share an element type, that type refers to a user through
    /// more than one field, so one record can sit in several of these lists, for example when the
    /// same user fills both its authorization fields.
    /// </summary>
    public virtual ICollection<Authorization> AuthorizationUseUsers { get; set; } = new List<Authorization>();

    public virtual ICollection<Authorization> AuthorizationUsers { get; set; } = new List<Authorization>();

    public virtual ICollection<BankDeposit> BankDeposits { get; set; } = new List<BankDeposit>();

    public virtual ICollection<BuyerPlan> BuyerPlanCertifyUsers { get; set; } = new List<BuyerPlan>();

    public virtual ICollection<BuyerPlan> BuyerPlanCreateUsers { get; set; } = new List<BuyerPlan>();

    public virtual ICollection<BuyerPlan> BuyerPlanDesignerNavigations { get; set; } = new List<BuyerPlan>();

    public virtual ICollection<ClientOrder> ClientOrders { get; set; } = new List<ClientOrder>();

    public virtual ICollection<ClinicalStatus> ClinicalStatusCreateUsers { get; set; } = new List<ClinicalStatus>();

    public virtual ICollection<ClinicalStatus> ClinicalStatusOpticians { get; set; } = new List<ClinicalStatus>();

    public virtual ICollection<Contact> Contacts { get; set; } = new List<Contact>();

    public virtual ICollection<DeletedRecord> DeletedRecords { get; set; } = new List<DeletedRecord>();

    public virtual ICollection<EntranceGood> EntranceGoods { get; set; } = new List<EntranceGood>();

    public virtual ICollection<FiscalDayClose> FiscalDayCloses { get; set; } = new List<FiscalDayClose>();

    public virtual ICollection<Inventory> Inventories { get; set; } = new List<Inventory>();

    public virtual ICollection<Job> Jobs { get; set; } = new List<Job>();

    public virtual ICollection<Keratometry> Keratometries { get; set; } = new List<Keratometry>();

    public virtual ICollection<Layout> Layouts { get; set; } = new List<Layout>();

    public virtual ICollection<LockedDocument> LockedDocuments { get; set; } = new List<LockedDocument>();

    public virtual ICollection<MoneyMovement> MoneyMovementDestinationUsers { get; set; } = new List<MoneyMovement>();

    public virtual ICollection<MoneyMovement> MoneyMovementSourceUsers { get; set; } = new List<MoneyMovement>();

    public virtual ICollection<MoneyMovement> MoneyMovementUsers { get; set; } = new List<MoneyMovement>();

    /// <summary>
    /// Cashier and salesman movements are separate lists, so counting a user's movements means
    /// picking one list or merging both, and a merge counts a movement twice when it names this
    /// user in both places.
    /// </summary>
    public virtual ICollection<Movement> MovementCashierUsers { get; set; } = new List<Movement>();

    public virtual ICollection<Movement> MovementSalesmanUsers { get; set; } = new List<Movement>();

    public virtual ICollection<Optometry> Optometries { get; set; } = new List<Optometry>();

    public virtual ICollection<OrderAction> OrderActions { get; set; } = new List<OrderAction>();

    public virtual ICollection<OrderDetail> OrderDetails { get; set; } = new List<OrderDetail>();

    public virtual ICollection<Order> Orders { get; set; } = new List<Order>();

    public virtual ICollection<PriceList> PriceLists { get; set; } = new List<PriceList>();

    public virtual ICollection<PurchasePlan> PurchasePlans { get; set; } = new List<PurchasePlan>();

    public virtual ICollection<Receipt> Receipts { get; set; } = new List<Receipt>();

    public virtual ICollection<SecuritySystemUserUsersSecuritySystemRoleRole> SecuritySystemUserUsersSecuritySystemRoleRoles { get; set; } = new List<SecuritySystemUserUsersSecuritySystemRoleRole>();

    public virtual ICollection<SecuritySystemUserUsersStore> SecuritySystemUserUsersStores { get; set; } = new List<SecuritySystemUserUsersStore>();

    public virtual ICollection<StoreDayClose> StoreDayCloses { get; set; } = new List<StoreDayClose>();

    public virtual ICollection<StoreExpense> StoreExpenses { get; set; } = new List<StoreExpense>();

    public virtual ICollection<StoreMonthClose> StoreMonthCloses { get; set; } = new List<StoreMonthClose>();

    public virtual ICollection<StoreOrder> StoreOrders { get; set; } = new List<StoreOrder>();

    public virtual ICollection<StoreYearClose> StoreYearCloses { get; set; } = new List<StoreYearClose>();

    public virtual ICollection<SuspendedReceipt> SuspendedReceipts { get; set; } = new List<SuspendedReceipt>();

    public virtual ICollection<TrialLense> TrialLenses { get; set; } = new List<TrialLense>();

    public virtual ICollection<Voucher> Vouchers { get; set; } = new List<Voucher>();

    /// <summary>
    /// This is a single reference, not a collection: a user has at most one attribute row, which
    /// points back through its OidNavigation.
    /// </summary>
    public virtual SecuritySystemUserAttribute SecuritySystemUserAttribute { get; set; }
}
