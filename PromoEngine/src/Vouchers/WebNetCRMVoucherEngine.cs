/*
 * Connects the voucher operations to a WebNet CRM REST client for card-based coupons at the till.
 * GetInstance keeps one shared engine and rebuilds it when a new card code arrives; the
 * constructor reads credentials, endpoint, issue codes and client id from the store settings.
 * FindAllByFidelityCard builds each voucher code as a prefix, a '|' and the coupon code. Find,
 * Lock, Redeem and Unlock reject codes without '|' and send only the segment after it. Lock
 * returns the TransID of a spend call, Redeem passes an unlockCode to the client, and Unlock sends
 * one back as TransID in a confirm call.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json;
using PromoEngine.ApiClient;
using PromoEngine.ApiClient.RequestModels;
using PromoEngine.ApiClient.ResponseModels;
using PromoEngine.Log;

namespace PromoEngine.Vouchers
{
    class WebNetCRMVoucherEngine : VoucherEngine
    {
        /// <summary>
        /// GetInstance hands out this shared engine and reads and replaces it only while holding
        /// _lock.
        /// </summary>
        private static WebNetCRMVoucherEngine _instance;
        private readonly WebNetCRMApiClient _apiClient;
        private static readonly object _lock = new object();
        /// <summary>
        /// GetInstance compares requested card codes against this one, and FindAllByFidelityCard
        /// overwrites it with any non-empty barcode it receives.
        /// </summary>
        string fidelityCardCode;
        string contactId;
        /// <summary>
        /// codEMI and varEMI are sent with every coupon call and are 0 when their store setting is
        /// missing or not an integer.
        /// </summary>
        int codEMI;
        int varEMI;
        string clientId;
        private int storeId;
        private int cashRegister;

        /// <summary>
        /// Returns the cached engine unless none exists or a non-null fidelityCardCode differs from
        /// the cached one. Example: with an engine cached for card A, a call with B builds a new
        /// engine, while a call with A or null returns the cached engine even if connectionString,
        /// storeId or cashRegister differ.
        /// </summary>
        public static WebNetCRMVoucherEngine GetInstance(string connectionString, int storeId, int cashRegister, string fidelityCardCode = null, string contactId = null)
        {
            lock (_lock)
            {
                if (_instance == null || (_instance.fidelityCardCode != fidelityCardCode && fidelityCardCode != null))
                {
                    _instance = new WebNetCRMVoucherEngine(connectionString, storeId, cashRegister, fidelityCardCode, contactId);
                }
                return _instance;
            }
        }

        /// <summary>
        /// Each construction reads the CRM settings from the database again and builds a new REST
        /// client from the username, password and endpoint.
        /// </summary>
        public WebNetCRMVoucherEngine(string connectionString, int storeId, int cashRegister, string fidelityCardCode, string contactId)
        {
            // "Username" e Custom Parameter, "DalmeviaCRMUsername" e il nome del parametro in tabella;
            string username = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "DalmeviaCRMUsername");
            string password = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "DalmeviaCRMPassword");
            string endpoint = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "DalmeviaCRMEndpoint", null, "", "https://webnet.example/WNServicesRest/");
            string codEMIStr = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "DalmeviaCRMCodEmi");
            string varEMIStr = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "DalmeviaCRMVarEmi");
            string clientid = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "DalmeviaCRMClientId", null, "", "YOUR_CLIENT_ID");
            this.storeId = storeId;
            this.cashRegister = cashRegister;
            this.fidelityCardCode = fidelityCardCode;
            this.contactId = contactId;
            this.clientId = clientid;
            // If int.TryParse fails, including on a null setting, the code gets 0 instead of
            // throwing.
            codEMI = int.TryParse(codEMIStr, out int parsedCodEMI) ? parsedCodEMI : 0;
            varEMI = int.TryParse(varEMIStr, out int parsedVarEMI) ? parsedVarEMI : 0;
            _apiClient = new WebNetCRMApiClient(endpoint, username, password); //per connessione con webnet
        }

        //Chiamata a webnet per recuperare i voucher associati ad un identificativo di carta
        public override List<Voucher> FindAllByFidelityCard(string fidelityBarcode, string contactExternalCode, Guid? contactId)
        {
            if (!string.IsNullOrEmpty(fidelityBarcode)) this.fidelityCardCode = fidelityBarcode; //importante: il codice della tessera viene fornito da UI così che venga eseguita la chiamata al servizio rest per i buoni
            try
            {
                //recupero tessera
                WebNetCRMResponse resp = _apiClient.GetCard(fidelityBarcode, null);

                //popolazione lista buoni
                List<Voucher> lstVouchers = new List<Voucher>();
                // Only the first card in the reply is read, and only its wallet entries of Type
                // "C" become vouchers. An empty Cards array throws, and the catch below logs and
                // rethrows that exception.
                var buoni = resp.Cards[0].Wallets.Where(x => x.Type == "C");
                foreach (var buono in buoni)
                {
                    // The value is cut to an int for the prefix. For example, TypeCode "AB", Value
                    // 10.75 and Code "X1" give PromotionCode "AB10|" and VoucherCode "AB10|X1",
                    // while Amount keeps 10.75 and later calls send only "X1".
                    int intValue = (int)buono.Value;
                    String promotionCode = buono.TypeCode + intValue.ToString() + "|";
                    string code = promotionCode + buono.Code;
                    // Start and End must be exact yyyyMMdd text. Any other text makes ParseExact
                    // throw, and the whole list fails.
                    lstVouchers.Add(new Voucher
                    {
                        Status = VoucherStatus.Active,
                        VoucherCode = code,
                        Amount = buono.Value ?? 0.0M,
                        ValidityStartDate = DateTime.ParseExact(buono.Start, "yyyyMMdd", CultureInfo.InvariantCulture),
                        ValidityEndDate = DateTime.ParseExact(buono.End, "yyyyMMdd", CultureInfo.InvariantCulture),
                        SecurityCode = buono.Code,
                        PromotionDescription = buono.TypeDex,
                        PromotionCode = promotionCode
                    });
                }
                return lstVouchers;
            }
            catch (Exception ex)
            {
                // The error goes to the console, not the disk log, and the bare throw rethrows the
                // original exception with its stack trace.
                Console.WriteLine("Eroare la obținerea voucherelor: " + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Fetches one coupon using the segment after the first '|' and maps the reply into a
        /// Voucher that keeps the full code.
        /// </summary>
        public override Voucher Find(string code)
        {
            // A code without '|' fails here before any call is made, and a null code throws
            // NullReferenceException from Split.
            if (code.Split('|').Length < 2)
                throw new Exception("Invalid voucher code, expected format MDS+Code|Code, found value " + code + ".");

            WebNetGetCouponRequest req = new WebNetGetCouponRequest()
            {
                clientId = this.clientId,
                code = code.Split('|')[1],
                codEmi = codEMI.ToString(),
                varEmi = varEMI.ToString()
            };
            WebNetGetCouponResponse resp = _apiClient.GetCoupon(req);
            // Dates that can't be parsed fall back to fixed values: validFrom fills both
            // ActivationTime and ValidityStartDate with an early default, and validTo gets a
            // far-future default. Currency is always EUR.
            return new Voucher()
            {
                ActivationTime = DateTime.TryParseExact(resp.validFrom, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime result) ? result : new DateTime(2000, 1, 1),
                Amount = resp.value,
                CreateTime = DateTime.TryParseExact(resp.dateEmis, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime result2) ? result2 : new DateTime(2000, 1, 1),
                CurrencyId = "EUR",
                Status = GetWebNetVoucherStatus(resp.status),
                ValidityStartDate = DateTime.TryParseExact(resp.validFrom, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime result3) ? result3 : new DateTime(2000, 1, 1),
                ValidityEndDate = DateTime.TryParseExact(resp.validTo, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime result4) ? result4 : new DateTime(2099, 1, 1),
                VoucherCode = code
            };
        }

        /// <summary>
        /// Maps the one-letter WebNet status: E to Active, U to Used, D to ValidityNotStarted and C
        /// to Disabled. Any other value, including null, falls to Active.
        /// </summary>
        public VoucherStatus GetWebNetVoucherStatus(string voucherStatus)
        {
            switch (voucherStatus)
            {
                case "E":
                    return VoucherStatus.Active;
                case "U":
                    return VoucherStatus.Used;
                case "D":
                    return VoucherStatus.ValidityNotStarted;
                case "C":
                    return VoucherStatus.Disabled;
                default:
                    return VoucherStatus.Active;
            }
        }

        /// <summary>
        /// Sends a spend request together with unlockCode. The Voucher it returns is built from
        /// fixed values and the current time (Used, amount 0, result OK) rather than from the
        /// reply, so a failure shows only if RedeemVoucher throws.
        /// </summary>
        public override Voucher Redeem(string code, decimal value, int transactionNumber, DateTime transactionTime, Guid? receiptId, ShoppingCart shoppingCart, string unlockCode, bool isProcentualVoucher)
        {
            if (code.Split('|').Length < 2)
                throw new Exception("Invalid voucher code, expected format MDS+Code|Code, found value " + code + ".");

            // The store code is sent empty and the cashier as 0. The till is the cashRegister
            // given at construction, and the receipt is transactionNumber.
            WebNetSpendCouponRequest req = new WebNetSpendCouponRequest()
            {
                ClientId = this.clientId,
                CodEmi = codEMI,
                VarEmi = varEMI,
                StoreCode = "",
                Till = this.cashRegister,
                Receipt = transactionNumber,
                Cashier = 0,
                Code = code.Split('|')[1],
            };
            var result = _apiClient.RedeemVoucher(req, unlockCode);
            return new Voucher()
            {
                ActivationTime = DateTime.Now,
                Amount = 0,
                CreateTime = DateTime.Now,
                CurrencyId = "EUR",
                IsLocked = false,
                ResultCode = "OK",
                ResultMessage = null,
                Status = VoucherStatus.Used
            };
        }

        /// <summary>
        /// Reserves the coupon through a spend call and returns the TransID from WebNet as the lock
        /// code.
        /// </summary>
        public override string Lock(string code, decimal amount, string orderNumber = null)
        {
            if (code.Split('|').Length < 2)
                throw new Exception("Invalid voucher code, expected format MDS+Code|Code, found value " + code + ".");

            // Convert.ToInt32 turns a null orderNumber into receipt 0, throws FormatException on
            // non-numeric text, and throws OverflowException beyond the Int32 range.
            WebNetSpendCouponRequest req = new WebNetSpendCouponRequest()
            {
                ClientId = this.clientId,
                CodEmi = codEMI,
                VarEmi = varEMI,
                StoreCode = "",
                Till = this.cashRegister,
                Receipt = Convert.ToInt32(orderNumber),
                Cashier = 0,
                Code = code.Split('|')[1]
            };
            // The request and response are written to the disk log as JSON so that each lock can
            // be traced.
            LogHandling.LogMessageToDisk("Lock Voucher Sent Request: " + JsonConvert.SerializeObject(req));
            WebNetCRMSendCouponResponse resp = _apiClient.SpendCoupon(req);
            LogHandling.LogMessageToDisk("Lock Voucher Received Response: " + JsonConvert.SerializeObject(resp));
            string lockCode = resp.TransID;
            // A reply without a TransID becomes an exception, so Lock never returns null.
            if (lockCode == null)
                throw new Exception("Did not receive a valid unlock code (transID) from WebNet. Received null.");
            return lockCode;
        }

        /// <summary>
        /// Sends a confirm request that carries unlockCode as TransID and TransIDResult false, with
        /// the same receipt conversion as Lock. The reply is only logged, so errors show only if
        /// ConfirmCoupon throws.
        /// </summary>
        public override void Unlock(string code, decimal amount, string unlockCode, string orderNumber = null)
        {
            if (code.Split('|').Length < 2)
                throw new Exception("Invalid voucher code, expected format MDS+Code|Code, found value " + code + ".");

            WebNetConfirmCouponRequest req = new WebNetConfirmCouponRequest()
            {
                ClientId = this.clientId,
                CodEmi = codEMI,
                VarEmi = varEMI,
                StoreCode = "",
                Till = this.cashRegister,
                Receipt = Convert.ToInt32(orderNumber),
                Cashier = 0,
                Code = code.Split('|')[1],
                TransID = unlockCode,
                TransIDResult = false
            };
            LogHandling.LogMessageToDisk("Unlock Voucher Sent request: " + JsonConvert.SerializeObject(req));
            var resp = _apiClient.ConfirmCoupon(req);
            LogHandling.LogMessageToDisk("Unlock Voucher Received Response: " + JsonConvert.SerializeObject(resp));
        }

        /// <summary>
        /// This engine does not offer activation, so every call throws NotSupportedException.
        /// </summary>
        public override Voucher Activate(string code, decimal value, int transactionNumber, DateTime transactionTime, Guid? receiptId)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// This engine does not create vouchers, so every call throws NotSupportedException.
        /// </summary>
        public override Voucher Create(VoucherGenerator generator, decimal amount, int transactionNumber, DateTime transactionTime, Guid? createUserId = null, int? promotionId = null, Guid? contactId = null)
        {
            throw new NotSupportedException();
        }
    }
}
