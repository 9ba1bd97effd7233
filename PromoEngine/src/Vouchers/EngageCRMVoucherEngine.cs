/*
 * Implements a VoucherEngine on top of the EngageCRM API client, where vouchers are listed per
 * loyalty card and consumed by voucher id. GetInstance hands out a single cached instance, and its
 * constructor loads endpoint and credential settings from the store database and then obtains an
 * EngageCRMApiClient. FindAllByFidelityCard fetches the card's vouchers, stores the card and
 * contact on the instance, and builds composite codes. Find reuses that listing, and Redeem splits
 * a composite code to send a consume request. Activation and creation throw NotSupportedException,
 * while Lock and Unlock make no remote call.
 */
using PromoEngine.ApiClient;
using PromoEngine.Vouchers.Models.Engage;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace PromoEngine.Vouchers
{
    public class EngageCRMVoucherEngine : VoucherEngine
    {
        /// <summary>
        /// Process-wide cached engine, guarded by _lock and shared by every caller of GetInstance.
        /// </summary>
        private static EngageCRMVoucherEngine _instance;

        private static readonly object _lock = new object();

        private readonly int StoreId;
        private readonly int CashRegister;
        private readonly string connectionString;

        private readonly string environment;
        private readonly string tenant_id;
        private readonly string client_id;
        private readonly string client_secret;
        private readonly string baseUrl;
        private readonly string dradaren_applicationid;
        private readonly string dradaren_sharedsecret;
        private readonly string accountNumber;
        /// <summary>
        /// The card and contact fields are mutable because FindAllByFidelityCard overwrites them.
        /// Find and Redeem read whatever the last listing stored, so calls made on the shared
        /// instance affect one another.
        /// </summary>
        private string fidelityCardCode;
        private string contactExternalCode;

        private readonly EngageCRMApiClient _apiClient;

        /// <summary>
        /// Returns the shared engine. The lock keeps two threads from building separate instances
        /// at the same time.
        /// </summary>
        public static EngageCRMVoucherEngine GetInstance(string connectionString, int storeId, int cashRegister, string fidelityCardCode = null, string contactId = null)
        {
            lock (_lock)
            {
                // A new engine is built only when none exists yet or when a non-null card code
                // differs from the cached one. A different store, register, connection string or
                // contact alone still returns the cached instance, and a null card code never
                // replaces it.
                if (_instance == null || (_instance.fidelityCardCode != fidelityCardCode && fidelityCardCode != null))
                {
                    _instance = new EngageCRMVoucherEngine(connectionString, storeId, cashRegister, fidelityCardCode, contactId);
                }

                return _instance;
            }
        }

        public EngageCRMVoucherEngine(string connectionString, int storeId, int cashRegister, string fidelityCardCode, string contactId)
        {
            StoreId = storeId;
            CashRegister = cashRegister;
            this.connectionString = connectionString;

            if (fidelityCardCode != null)
                this.fidelityCardCode = fidelityCardCode;
            if (!string.IsNullOrEmpty(contactId))
                contactExternalCode = contactId;
            // Every setting is read store-wide (noCashRegisterFlag: true), each with its own
            // defaultValue argument.
            environment = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "EngageCRMEnvironment", defaultValue: "YOUR_CLIENT_ID", noCashRegisterFlag: true);
            tenant_id = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "EngageCRMTenantId", defaultValue: "tenant.example", noCashRegisterFlag: true);
            client_id = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "EngageCRMClientId", defaultValue: "YOUR_CLIENT_ID", noCashRegisterFlag: true);
            client_secret = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "EngageCRMClientSecret", defaultValue: "YOUR_CLIENT_SECRET", noCashRegisterFlag: true);
            baseUrl = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "EngageCRMEndpoint", defaultValue: "https://loyalty-api.example/api/v1", noCashRegisterFlag: true);
            dradaren_applicationid = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "EngageCRMApplicationId", defaultValue: "YOUR_APPLICATION_ID", noCashRegisterFlag: true);
            dradaren_sharedsecret = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "EngageCRMSharedSecret", defaultValue: "YOUR_SHARED_SECRET", noCashRegisterFlag: true);
            accountNumber = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "EngageCRMAccountNumber", defaultValue: "", noCashRegisterFlag: true);
            // The client is requested only after all the settings are loaded, because it receives
            // them as arguments.
            _apiClient = EngageCRMApiClient.GetInstance(environment, tenant_id, client_id, client_secret, baseUrl, dradaren_applicationid, dradaren_sharedsecret);
        }

        public override Voucher Activate(string code, decimal value, int transactionNumber, DateTime transactionTime, Guid? receiptId)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Matches against the current card's full listing. A code matches only if
        /// FindAllByFidelityCard produced it for the same card and the service returns the items in
        /// the same order, because the trailing index is the item's position in that list.
        /// </summary>
        public override Voucher Find(string code)
        {
            var vouchers = FindAllByFidelityCard(fidelityCardCode, contactExternalCode, null);

            return vouchers.FirstOrDefault(x => x.VoucherCode == code);
        }

        public override string Lock(string code, decimal amount, string orderNumber = null)
        {
            return null;
        }

        public override Voucher Create(VoucherGenerator generator, decimal amount, int transactionNumber, DateTime transactionTime, Guid? createUserId = null, int? promotionId = null, Guid? contactId = null)
        {
            throw new NotSupportedException();
        }

        public override Voucher Redeem(string code, decimal value, int transactionNumber, DateTime transactionTime, Guid? receiptId, ShoppingCart shoppingCart, string unlockCode, bool isProcentualVoucher)
        {
            // Example: "P1|55|001" splits into three parts and "55" is sent as the voucher id. A
            // code with no '|' throws before any remote call. Only the second part is read, so the
            // promotion code and the index are not checked.
            if (code.Split('|').Length < 2) throw new Exception("Invalid voucher code, expected format PromotionCode|VoucherId|Number, found value " + code + ".");
            var model = new EngageCRMConsumeVoucherRequest(accountNumber, contactExternalCode, ".", fidelityCardCode, code.Split('|')[1]);

            var consumeVoucherResponse = _apiClient.ConsumeVoucher(model);

            // Success is the string "200". Any other result code throws with the service's error
            // message, so no voucher is returned on failure.
            if (consumeVoucherResponse.ResultCode != "200")
                throw new Exception(consumeVoucherResponse.ErrorMessage);

            return CreateVoucherFromOperationResult(consumeVoucherResponse, code);
        }

        /// <summary>
        /// Builds the returned voucher from the consume response alone: status Used, amount 0,
        /// currency EUR, both times set to now, and the response's code and error message copied
        /// in.
        /// </summary>
        private Voucher CreateVoucherFromOperationResult(EngageCRMConsumeVoucherResponse consumeVoucherResponse, string code)
        {
            return new Voucher
            {
                ActivationTime = DateTime.Now,
                Amount = 0,
                CreateTime = DateTime.Now,
                CurrencyId = "EUR",
                IsLocked = false,
                ResultCode = consumeVoucherResponse.ResultCode,
                ResultMessage = consumeVoucherResponse.ErrorMessage,
                Status = VoucherStatus.Used,
                VoucherCode = code
            };
        }

        public override void Unlock(string code, decimal amount, string unlockCode, string orderNumber = null)
        {
        }

        public override List<Voucher> FindAllByFidelityCard(string loyaltyCardNumber, string contactExternalCode, Guid? contactId)
        {
            // Stores the card, and the contact when it is non-empty, on the shared instance so
            // that later Find and Redeem calls use them. Find passes these same fields back in.
            fidelityCardCode = loyaltyCardNumber;
            if (!string.IsNullOrEmpty(contactExternalCode))
                this.contactExternalCode = contactExternalCode;

            var model = new EngageCRMGetVoucherListAdvancedRequest(loyaltyCardNumber, accountNumber);

            var getVoucherListResponse = _apiClient.FindAllByFidelityCard(model);

            var vouchers = new List<Voucher>();
            // An unsuccessful response yields an empty list rather than an exception.
            if (!getVoucherListResponse.IsSuccessful.Value)
                return vouchers;

            int count = 0;
            foreach (var item in getVoucherListResponse.Items)
            {
                // Each item becomes an Active, unlocked voucher. A missing issue date falls back
                // to the current time for both activation and creation time. The code is
                // PromotionCode|VoucherId|index, with the index left-padded to three digits. For
                // example, the third item of promotion P1 with id 55 gives "P1|55|002". Indexes
                // from 1000 upward keep all their digits, because PadLeft never truncates.
                var voucher = new Voucher
                {
                    ActivationTime = item.IssueDate != null ? item.IssueDate : DateTime.Now,
                    Amount = (decimal)item.Amount.Value,
                    CreateTime = item.IssueDate == null ? System.DateTime.Now : item.IssueDate.Value,
                    CurrencyId = item.Currency,
                    IsLocked = false,
                    Status = VoucherStatus.Active,
                    ValidityStartDate = item.DateFrom,
                    ValidityEndDate = item.DateTo,
                    VoucherCode = item.PromotionCode + "|"+item.VoucherId + "|" + (count.ToString()).PadLeft(3, '0'),
                    PromotionCode = item.PromotionCode,
                    PromotionDescription = item.FullDescription
                };
                count++;
                vouchers.Add(voucher);
            }
            return vouchers;
        }
    }
}
