/*
 * Builds a receipt number from store, register, transaction date, transaction number and an
 * optional suffix.
 */
using System;
using System.Collections.Generic;

namespace PromoEngine.Vouchers
{
    public abstract partial class VoucherEngine
    {
        protected string CreateReceiptNumber(int storeId, int cashRegister, int transactionNumber, string transactionTime, string suffix)
        {
            // A failed parse leaves MinValue, which the check below replaces with the current
            // time.
            DateTime.TryParseExact(transactionTime, "yyyyMMddHHmmss", null, System.Globalization.DateTimeStyles.None, out DateTime transaction);
            if (transaction == DateTime.MinValue)
                transaction = DateTime.Now;

            if (suffix == null)
                suffix = "";

            // Store 12, register 3 and transaction 7 give 0012, 03, six date digits, 007 and the
            // suffix; padding never truncates, so a five-digit store lengthens the result.
            var result = $"{storeId.ToString().PadLeft(4, '0')}{cashRegister.ToString().PadLeft(2, '0')}{transaction:yyMMdd}{transactionNumber.ToString().PadLeft(3, '0')}{suffix}";
            return result;
        }
    }
}
