/*
 * Holds one closing record as flat fields: store, register and user ids, the Day, and decimal
 * amounts split into App and Rev groups. These cover cash, check, ticket and card sales, plus four
 * numbered fiscal department slots and optional transfer and registration data. The slots are
 * fixed fields 1 to 4, while FiscalDayCloseVats holds FiscalDayCloseVatDto rows of the same
 * rate-and-value shape, so more than four entries fit only in the list. Both lists start empty.
 */
using System;
using System.Collections.Generic;
namespace Dtos;
public partial class FiscalDayCloseDto
{
    public Guid FiscalDayCloseId { get; set; }

    public int StoreId { get; set; }

    /// <summary>
    /// byte, so the value ranges from 0 to 255.
    /// </summary>
    public byte CashRegister { get; set; }

    public DateTime Day { get; set; }

    public Guid UserId { get; set; }

    public decimal AppOpenDayCash { get; set; }

    public decimal AppSalesCash { get; set; }

    public decimal AppExpensesCash { get; set; }

    public decimal AppDepositsCash { get; set; }

    public decimal AppCloseDayCash { get; set; }

    public decimal AppSalesCheck { get; set; }

    public decimal AppDepositsCheck { get; set; }

    public decimal AppCloseDayCheck { get; set; }

    public decimal AppSalesTicket { get; set; }

    public decimal AppDepositsTicket { get; set; }

    public decimal AppCloseDayTicket { get; set; }

    public decimal AppSalesDebitCardManual { get; set; }

    public decimal AppSalesDebitCardSella { get; set; }

    public decimal AppSalesDebitCardUnicredit { get; set; }

    public decimal AppSalesCreditCardManual { get; set; }

    public decimal AppSalesCreditCardSella { get; set; }

    public decimal AppSalesCreditCardUnicredit { get; set; }

    /// <summary>
    /// RevCloseDayCash, RevCloseDayCheck and RevCloseDayTicket pair by suffix with the App
    /// close-day fields, and no Rev fields exist for the card sales.
    /// </summary>
    public decimal RevCloseDayCash { get; set; }

    public decimal RevCloseDayCheck { get; set; }

    public decimal RevCloseDayTicket { get; set; }

    public string ReasonDifference { get; set; }

    /// <summary>
    /// Non-nullable, unlike TransferTime and RegistrationTime, so an unset value reads
    /// DateTime.MinValue.
    /// </summary>
    public DateTime CertifyTime { get; set; }

    public decimal AppFiscalDepartmentVatRate1 { get; set; }

    public decimal AppFiscalDepartmentVatRate2 { get; set; }

    public decimal AppFiscalDepartmentVatRate3 { get; set; }

    public decimal AppFiscalDepartmentVatRate4 { get; set; }

    public decimal AppFiscalDepartmentValue1 { get; set; }

    public decimal AppFiscalDepartmentValue2 { get; set; }

    public decimal AppFiscalDepartmentValue3 { get; set; }

    public decimal AppFiscalDepartmentValue4 { get; set; }

    public decimal RevFiscalDepartmentValue1 { get; set; }

    public decimal RevFiscalDepartmentValue2 { get; set; }

    public decimal RevFiscalDepartmentValue3 { get; set; }

    public decimal RevFiscalDepartmentValue4 { get; set; }

    public decimal RevSalesCash { get; set; }

    public DateTime? TransferTime { get; set; }

    public int? RegistrationNumber { get; set; }

    public DateTime? RegistrationTime { get; set; }

    /// <summary>
    /// The refund fields are decimal?, so null stays distinct from a zero refund.
    /// </summary>
    public decimal? AppRefundsCash { get; set; }

    public decimal? AppRefundsTicket { get; set; }

    public decimal? RevRefundsTotal { get; set; }

    /// <summary>
    /// Each VatId slot pairs by number with the VatRate and Value fields of the same suffix; for
    /// example, slot 2 groups AppFiscalDepartmentVatId2, AppFiscalDepartmentVatRate2 and
    /// AppFiscalDepartmentValue2.
    /// </summary>
    public int? AppFiscalDepartmentVatId1 { get; set; }

    public int? AppFiscalDepartmentVatId2 { get; set; }

    public int? AppFiscalDepartmentVatId3 { get; set; }

    public int? AppFiscalDepartmentVatId4 { get; set; }

    public List<FiscalDayCloseVatDto> FiscalDayCloseVats { get; set; } = new List<FiscalDayCloseVatDto>();
    public List<FiscalDayCurrencyDivisionDto> FiscalDayCurrencyDivisions { get; set; } = new List<FiscalDayCurrencyDivisionDto>();
}
