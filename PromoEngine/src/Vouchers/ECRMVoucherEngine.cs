/*
 * Adapts a SOAP gift-card service to the VoucherEngine operations: create, check, burn, activate a
 * physical card, and e-commerce lock and unlock. Each public call opens a fresh client from
 * GetClient, sends the stored username and password, and disposes the client when the call
 * returns. Non-OK results go to ManageResponse, which throws a VoucherException for every code. So
 * a method returns only after an OK result, except Find, which throws only for CardDoesNotExist.
 * Results are turned into a Voucher by CreateVoucherFromOperationResult, and the caller then
 * overwrites ValidityStartDate with the current time. Lock and Unlock share the per-instance
 * sessionId.
 */
using PromoEngine.Properties;
using PromoEngine.ECRMWS;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace PromoEngine.Vouchers
{
    public class ECRMVoucherEngine : VoucherEngine
    {
        private string username;
        private string password;
        private string endpointAddress;
        /// <summary>
        /// Generated once in the constructor and sent with every EcommLock and EcommUnlock, so both
        /// calls from one instance carry the same id, while a lock made through another instance
        /// carries a different one.
        /// </summary>
        private string sessionId;

        public ECRMVoucherEngine(string username, string password, string endpointAddress)
        {
            this.username = username;
            this.password = password;
            this.endpointAddress = endpointAddress;
            this.sessionId = Guid.NewGuid().ToString();
        }
        /// <summary>
        /// A null or empty endpointAddress uses the client's default configuration; otherwise the
        /// named carteregaloSoap endpoint configuration is used with its address replaced by
        /// endpointAddress. The caller owns and disposes the returned client.
        /// </summary>
        private carteregaloSoapClient GetClient()
        {
            if (string.IsNullOrEmpty(endpointAddress))
                // default auto generated config
                return new carteregaloSoapClient();

            // custom endpoint address: create custom config as "basicHttpBinding" 
            return new carteregaloSoapClient("carteregaloSoap", endpointAddress);
        }
        public override Voucher Create(VoucherGenerator generator, decimal amount, int transactionNumber, DateTime transactionTime, Guid? createUserId = null, int? promotionId = null, Guid? contactId = null)
        {
            GiftCardOperationResult result = null;
            using (carteregaloSoapClient service = GetClient())
            {
                result = service.CreateCard(username, password, amount);

                // Any non-OK code, including OKDifferentAmount, makes ManageResponse throw; the
                // using block still disposes the client as the exception leaves it.
                if (result.Result != eOperationResult.OK)
                {
                    // raise an exception if some error occured
                    ManageResponse(result.Result);
                }
            }
            // Builds the voucher from the response; ValidityStartDate is then replaced, so the
            // card's IssueDate survives only in ActivationTime.
            Voucher v = CreateVoucherFromOperationResult(result);
            v.ValidityStartDate = DateTime.Now;
            return v;
        }

        /// <summary>
        /// Every branch throws, including the default for codes not listed, so this method never
        /// returns and callers reach it only for a result they treat as failure. Each service code
        /// maps to the ErrorType of the same name and its localized resource message.
        /// </summary>
        private void ManageResponse(eOperationResult result)
        {
            switch (result)
            {
                case eOperationResult.OKDifferentAmount:
                    throw new VoucherException(ErrorType.OKDifferentAmount, Resources.VoucherErrorOKDifferentAmount);
                case eOperationResult.NotAuthorized:
                    throw new VoucherException(ErrorType.NotAuthorized, Resources.VoucherErrorNotAuthorized);
                case eOperationResult.CardDoesNotExist:
                    throw new VoucherException(ErrorType.CardDoesNotExist, Resources.VoucherErrorCardDoesNotExist);
                case eOperationResult.CardNotActive:
                    throw new VoucherException(ErrorType.CardNotActive, Resources.VoucherErrorCardNotActive);
                case eOperationResult.InvalidAmount:
                    throw new VoucherException(ErrorType.InvalidAmount, Resources.VoucherErrorInvalidAmount);
                case eOperationResult.CardAlreadyActive:
                    throw new VoucherException(ErrorType.CardAlreadyActive, Resources.VoucherErrorCardAlreadyActive);
                case eOperationResult.CardExpired:
                    throw new VoucherException(ErrorType.CardExpired, Resources.VoucherErrorCardExpired);
                case eOperationResult.NoCredit:
                    throw new VoucherException(ErrorType.NoCredit, Resources.VoucherErrorNoCredit);
                case eOperationResult.InsufficientCredit:
                    throw new VoucherException(ErrorType.InsufficientCredit, Resources.VoucherErrorInsufficientCredit);
                case eOperationResult.CardNotYetIssued:
                    throw new VoucherException(ErrorType.CardNotYetIssued, Resources.VoucherErrorCardNotYetIssued);
                case eOperationResult.VendorDoesNotAllowPartialBurn:
                    throw new VoucherException(ErrorType.VendorDoesNotAllowPartialBurn, Resources.VoucherErrorVendorDoesNotAllowPartialBurn);
                case eOperationResult.KO:
                    throw new VoucherException(ErrorType.KO, Resources.VoucherErrorKO);

                default:
                    throw new VoucherException(ErrorType.Unknown, Resources.VoucherErrorUnknown);
            }
        }


        /// <summary>
        /// Both lock states and any status not listed end up as Disabled, Burned becomes Used, and
        /// NotIssued becomes Inactive.
        /// </summary>
        private VoucherStatus MapVoucherStatus(eCardStatus eCardStatus)
        {
            switch (eCardStatus)
            {
                case eCardStatus.Active:
                    return VoucherStatus.Active;

                case eCardStatus.Burned:
                    return VoucherStatus.Used;

                case eCardStatus.Expired:
                    return VoucherStatus.Expired;

                case eCardStatus.Locked:
                case eCardStatus.PartiallyLocked:
                    return VoucherStatus.Disabled;

                case eCardStatus.NotIssued:
                    return VoucherStatus.Inactive;

                // special: - disabled
                default:
                    return VoucherStatus.Disabled;
            }
        }

        private Voucher CreateVoucherFromOperationResult(GiftCardOperationResult opResult)
        {
            var result = new Voucher();
            result.VoucherCode = opResult.CardCode;
            result.Amount = opResult.AmountLeft;
            result.ActivationTime = opResult.IssueDate;
            result.ValidityEndDate = opResult.ExpireDate;
            result.ValidityStartDate = opResult.IssueDate;
            result.Status = MapVoucherStatus(opResult.Status);
            result.CreateTime = DateTime.Now;
            // Scans the card's operation history: CurrencyId comes from an Issued operation, the
            // last one if there are several, and IsLocked is set once any Locked operation appears
            // and is never cleared here. A null or empty history leaves both at their defaults.
            if (opResult.Operations != null && opResult.Operations.Length > 0)
            {
                foreach (IssuedCardOperation o in opResult.Operations)
                {
                    if (o.OperationType == eOperationType.Issued)
                        result.CurrencyId = o.CurrencyID;
                    else if (o.OperationType == eOperationType.Locked)
                        result.IsLocked = true;
                }

            }
            return result;
        }

        public override Voucher Find(string code)
        {
            GiftCardOperationResult result;

            using (carteregaloSoapClient service = GetClient())
            {
                result = service.Check(username, password, code);
            }

            // raise an exception if some error occured
            if (result.Result == eOperationResult.CardDoesNotExist)
            {
                ManageResponse(result.Result);
            }

            Voucher v = CreateVoucherFromOperationResult(result);
            v.ValidityStartDate = DateTime.Now;
            return v;
        }

        public override Voucher Redeem(string code, decimal amount, int transactionNumber, DateTime transactionTime, Guid? receiptId, ShoppingCart shoppingCart, string unlockCode, bool isProcentualVoucher)
        {
            // When an unlock code is supplied the e-commerce lock is released first; a failed
            // unlock throws before any burn is attempted.
            if (!string.IsNullOrEmpty(unlockCode))
                Unlock(code, amount, unlockCode, null);

            GiftCardOperationResult result = null;
            using (carteregaloSoapClient service = GetClient())
            {
                // Burns the amount from the card; the result's AmountLeft becomes the returned
                // voucher's Amount.
                result = service.Burn(username, password, code, amount);

                // raise an exception if some error occured
                if (result.Result != eOperationResult.OK)
                {
                    ManageResponse(result.Result);
                }
            }

            Voucher v = CreateVoucherFromOperationResult(result);
            v.ValidityStartDate = DateTime.Now;
            return v;
        }

        public override Voucher Activate(string code, decimal amount, int transactionNumber, DateTime transactionTime, Guid? receiptId)
        {
            GiftCardOperationResult result;
            using (carteregaloSoapClient service = GetClient())
            {
                // Loads the given amount onto a physical card; unlike Create, the result is
                // checked after the client has been disposed.
                result = service.ActivatePhisicalCard(username, password, code, amount);
            }

            // raise an exception if some error occured
            if (result.Result != eOperationResult.OK)
            {
                ManageResponse(result.Result);
            }

            Voucher v = CreateVoucherFromOperationResult(result);
            v.ValidityStartDate = DateTime.Now;
            return v;
        }

        public override string Lock(string code, decimal amount, string orderNumber = null)
        {
            GiftCardHistoryResult result;
            using (carteregaloSoapClient service = GetClient())
            {
                // Reserves the amount under this instance's sessionId; the returned LockCode is
                // the value Redeem and Unlock later pass to EcommUnlock as unlockCode.
                result = service.EcommLock(username, password, code, amount, sessionId);
            }

            // raise an exception if some error occured
            if (result.Result != eOperationResult.OK)
            {
                ManageResponse(result.Result);
            }

            return result.LockCode;
        }

        public override void Unlock(string code, decimal amount, string unlockCode, string orderNumber = null)
        {
            GiftCardOperationResult result;

            using (carteregaloSoapClient service = GetClient())
            {
                // Sends the same sessionId as Lock together with the lock code; nothing is
                // returned on success.
                result = service.EcommUnlock(username, password, code, amount, unlockCode, sessionId);
            }

            // raise an exception if some error occured
            if (result.Result != eOperationResult.OK)
            {
                ManageResponse(result.Result);
            }

        }

        public override List<Voucher> FindAllByFidelityCard(string loyaltyCardNumber, string contactExternalCode, Guid? contactId)
        {
            // This engine has no loyalty-card lookup and always returns a new empty list.
            return new List<Voucher>();
        }


    }
}
