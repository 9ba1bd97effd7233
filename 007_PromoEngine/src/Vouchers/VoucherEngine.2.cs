using System;
using System.Collections.Generic;

namespace PromoEngine.Vouchers
{
    public abstract class VoucherEngine
    {
        public abstract Voucher Create(VoucherGenerator generator, decimal amount, int transactionNumber, DateTime transactionTime, Guid? createUserId = null, int? promotionId = null, Guid? contactId = null);
        public abstract Voucher Find(string code);
        public abstract List<Voucher> FindAllByFidelityCard(string loyaltyCardNumber, string contactExternalCode, Guid? contactId);
        public abstract Voucher Redeem(string code, decimal value, int transactionNumber, DateTime transactionTime, Guid? receiptId, ShoppingCart shoppingCart, string unlockCode, bool isProcentualVoucher);
        public abstract Voucher Activate(string code, decimal value, int transactionNumber, DateTime transactionTime, Guid? receiptId);
        public abstract string Lock(string code, decimal amount, string orderNumber = null);
        public abstract void Unlock(string code, decimal amount, string unlockCode, string orderNumber = null);
        protected string CreateReceiptNumber(int storeId, int cashRegister, int transactionNumber, string transactionTime, string suffix)
        {
            DateTime.TryParseExact(transactionTime, "yyyyMMddHHmmss", null, System.Globalization.DateTimeStyles.None, out DateTime transaction);
            if (transaction == DateTime.MinValue)
                transaction = DateTime.Now;

            if (suffix == null)
                suffix = "";

            var result = $"{storeId.ToString().PadLeft(4, '0')}{cashRegister.ToString().PadLeft(2, '0')}{transaction:yyMMdd}{transactionNumber.ToString().PadLeft(3, '0')}{suffix}";
            return result;
        }
    }
}
