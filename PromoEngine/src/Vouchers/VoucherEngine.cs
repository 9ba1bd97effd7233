using System;
using System.Collections.Generic;

namespace PromoEngine.Vouchers
{
    public abstract partial class VoucherEngine
    {
        /// <summary>
        /// Activates voucher after sales (oficina virtual),server side activation
        /// </summary>
        /// <param name="code">Voucher code</param>
        /// <param name="value">Voucher value</param>
        /// <param name="transactionNumber">Transaction number</param>
        /// <param name="transactionTime">Transaction time</param>
        /// <param name="receiptId">Receipt key in Main- used by givex to Activate voucher by Sales</param>
        /// <returns></returns>
        public abstract Voucher Activate(string code, decimal value, int transactionNumber, DateTime transactionTime, Guid? receiptId);
        public abstract Voucher Create(VoucherGenerator generator, decimal amount, int transactionNumber, DateTime transactionTime, Guid? createUserId = null, int? promotionId = null, Guid? contactId = null);
        public abstract Voucher Find(string code);
        public abstract string Lock(string code, decimal amount, string orderNumber = null);
        public abstract List<Voucher> FindAllByFidelityCard(string loyaltyCardNumber, string contactExternalCode, Guid? contactId);
        public abstract Voucher Redeem(string code, decimal value, int transactionNumber, DateTime transactionTime, Guid? receiptId, ShoppingCart shoppingCart, string unlockCode, bool isProcentualVoucher);
        public abstract void Unlock(string code, decimal amount, string unlockCode, string orderNumber = null);
    }
}
