/*
 * Adapts a remote fidelity voucher API to the VoucherEngine contract. It reads the endpoint and
 * credentials from store settings, lists a card's vouchers as Voucher objects whose codes carry
 * the remote code after a pipe, and redeems by sending that remote code back. One shared instance
 * is kept, and it is replaced when a different non-null card code is requested. Find and Redeem
 * use the card code remembered by the constructor or by the last FindAllByFidelityCard call with a
 * non-empty barcode. Create, Activate, Lock and Unlock throw NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using PromoEngine.Vouchers;

namespace PromoEngine.Fidelity
{   
    internal class GartaTraVoucherEngine : VoucherEngine
    {
        /// <summary>
        /// Shared engine returned by GetInstance; it is read and replaced only while _lock is held.
        /// </summary>
        private static GartaTraVoucherEngine _instance;
        private static readonly object _lock = new object();
        private readonly GartaTraApiClient _apiClient;
        /// <summary>
        /// Card code used by Find and Redeem; FindAllByFidelityCard overwrites it whenever it
        /// receives a non-empty barcode.
        /// </summary>
        private string fidelityCardCode;
        private string contactId;

        public static GartaTraVoucherEngine GetInstance(string connectionString, int storeId, int cashRegister, string fidelityCardCode = null, string contactId = null)
        {
            lock (_lock)
            {
                // Because && binds tighter than ||, a new engine is built when none exists or when
                // a non-null card code differs from the cached one. For example, cached A with
                // request B builds a new engine, while request null returns A. The other arguments
                // of later calls are ignored unless an engine is built.
                if (_instance == null || _instance.fidelityCardCode != fidelityCardCode && fidelityCardCode != null)
                {
                    _instance = new GartaTraVoucherEngine(connectionString, storeId, cashRegister, fidelityCardCode, contactId);
                }

                return _instance;
            }
        }

        public GartaTraVoucherEngine(string connectionString, int storeId, int cashRegister, string fidelityCardCode, string contactId)
        {
            // Endpoint and credentials are read once per instance, so changed settings apply only
            // when GetInstance builds a new engine.
            string baseUrl = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "IdexeCRMEndpoint", null, "", "https://fidelity-api-uat.example/", true);
            string username = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "IdexeCRMUsername", null, "", "cassa", true);
            string password = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "IdexeCRMPassword", null, "", "<password>", true);

            this.fidelityCardCode = fidelityCardCode;
            this.contactId = contactId;

            _apiClient = new GartaTraApiClient(baseUrl, username, password);
        }
        public override List<Voucher> FindAllByFidelityCard(string fidelityBarcode, string contactExternalCode, Guid? contactId)
        {
            if (!string.IsNullOrEmpty(fidelityBarcode)) 
                fidelityCardCode = fidelityBarcode;
            try
            {
               // The API is called with the argument, not the field, so a null or empty barcode is
               // sent as given.
               var response = _apiClient.GetVouchers(fidelityBarcode);
                var converted = new List<Voucher>();
                foreach (var v in response.vouchers)
                {
                    // A missing or non-numeric percentage parses as 0. Amount is the fixed amount
                    // plus the percentage, for example 5 + 0 = 5, or 0 + 10 = 10.
                    decimal.TryParse(v.amountPercentage, out decimal parsedPercent);
                    decimal totalAmount = v.amount + parsedPercent;

                    int amountSum = (int)v.amount;
                    int amountPercentageSum = (int)parsedPercent;

                    // Casting to int truncates, so amount 5.9 with barcode 123 and code X gives
                    // MDS5123|X. When amount is 0 or less, the percentage is used instead with a %
                    // sign. Redeem later takes the text after the first pipe.
                    string formattedAmount = v.amount > 0 ? $"MDS{amountSum}" : $"MDS{amountPercentageSum}%";
                    string cod = formattedAmount + v.barcode + "|" + v.code;
                    converted.Add(new Voucher
                    {
                        Status = VoucherStatus.Active,
                        VoucherCode = cod,
                        Amount = totalAmount,
                        ValidityEndDate = v.expirationDate,
                        SecurityCode = v.barcode,
                        PromotionDescription = v.code,
                        PromotionCode = v.code
                    });
                }
                return converted;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Eroare la obținerea voucherelor: " + ex.Message);
                throw;
            }
        }

        public override Voucher Create(VoucherGenerator generator, decimal amount, int transactionNumber, DateTime transactionTime, Guid? createUserId = null, int? promotionId = null, Guid? contactId = null)
        {
            throw new NotSupportedException();
        }

        public override Voucher Find(string code)
        {
            // Re-fetches the full list for the remembered card and compares against the composed
            // VoucherCode; returns null when nothing matches.
            var vouchers = FindAllByFidelityCard(fidelityCardCode, null, null);
            return vouchers.FirstOrDefault(x => x.VoucherCode == code);
        }

        public override Voucher Redeem(string code, decimal value, int transactionNumber, DateTime transactionTime, Guid? receiptId, 
            ShoppingCart shoppingCart, string unlockCode, bool isProcentualVoucher)
        {
            // Codes without a pipe are rejected. The value is sent as amount or amountPercentage,
            // rounded to two decimals with the default to-even rule, so 12.345 becomes 12.34.
            if (code.Split('|').Length < 2) throw new Exception("Invalid voucher code, expected format MDS+Code|Code, found value " + code + ".");
            var vouchers = new List<object>();
            if (!isProcentualVoucher)
                vouchers.Add(new { transactionCode = code.Split('|')[1], amount = Math.Round(value, 2) });
            else
                vouchers.Add(new { transactionCode = code.Split('|')[1], amountPercentage = Math.Round(value, 2) });



            // The returned Voucher is built locally from the input code, marked Used with Amount
            // 0, and none of its fields comes from the API reply.
            var redeem = _apiClient.RedeemVoucher(fidelityCardCode, vouchers);
            var voucher = new Voucher
            {
                ActivationTime = DateTime.Now,
                Amount = 0,
                CreateTime = DateTime.Now,
                CurrencyId = "EUR",
                IsLocked = false,
                ResultCode = "OK",
                ResultMessage = null,
                Status = VoucherStatus.Used,
                VoucherCode = code
            };

            return voucher;
        }

        public override Voucher Activate(string code, decimal value, int transactionNumber, DateTime transactionTime, Guid? receiptId)
        {
            throw new NotSupportedException();
        }

        public override string Lock(string code, decimal amount, string orderNumber = null)
        {
            throw new NotSupportedException();
        }

        public override void Unlock(string code, decimal amount, string unlockCode, string orderNumber = null)
        {
            throw new NotSupportedException();
        }
    }
}
