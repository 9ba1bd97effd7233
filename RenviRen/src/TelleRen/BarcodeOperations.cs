/*
 * Classifies a string scanned at a cash register and resolves it to a receipt, fidelity card,
 * boarding pass, product, contact, voucher, fiscal code or work order, wrapped in a
 * DecodeBarcodeResult with a type, code and message. DecodeBarcode is the entry point: it stores
 * the connection strings, store and register in the static Defaults, reloads this class's static
 * settings from the database, and then tries each kind in a fixed order, returning the first
 * match. The fidelity path goes through GetContactFidelityCardByBarcode, which asks the
 * PromoEngine fidelity engine for card status and then finds or downloads the linked contact. The
 * card-type helpers look up repository types by prefix in the FidelityCardTypes table, so they
 * depend on Defaults.ConnectionString being set first.
 */
using TelleRen.FlightInfo;
using DevExpress.XtraEditors;
using PromoEngine;
using PromoEngine.Fidelity;
using PromoEngine.Vouchers;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using static TelleRen.DecodeBarcodeResultObject;
using Contact = TelleRen.DecodeBarcodeResultObject.Contact;

namespace TelleRen

{
    /// <summary>
    /// This class is responsible for decoding barcodes.
    /// </summary>
    public static class BarcodeOperations
    {
        #region STATIC FIELDS
        /// <summary>
        /// Two-character prefix that, together with a length of 18, marks a receipt barcode in
        /// DecodeBarcode; it is reloaded from the settings table on every DecodeBarcode call.
        /// </summary>
        public static string BarcodePrefixReceipt;
        /// <summary>
        /// Compared with the first three characters of a 13-character code in
        /// IsPayBackFidelityCard.
        /// </summary>
        public static string BarcodePrefixFidelity;
        /// <summary>
        /// Compared with the first six characters of a 16-character code in IsPayBackFidelityCard.
        /// </summary>
        public static string AliasPrefixFidelity;
        /// <summary>
        /// GetContactFidelityCardByBarcode compares this with "NAU!". That value lets engine errors
        /// other than NOTFOUND pass through and allows an anonymous card when no contact exists.
        /// </summary>
        public static string ClientName;
        public static bool EnableLogEncryption;
        /// <summary>
        /// These three flags gate the optional card checks in IsFidelityCard; the initial false
        /// holds only until GetSettingsFromDatabase overwrites them.
        /// </summary>
        public static bool IsPaybackEnabled = false;
        public static bool IsECRMFidelityEnabled = false;
        public static bool IsHWSFidelityEnabled = false;
        #endregion

        #region GENERIC MENTHODS
        /// <summary>
        /// This method is used to calculate the check digit of a Code39 String
        /// </summary>
        /// <param name="inputString"></param>
        /// <returns></returns>
        public static string Code39CheckDigit(string inputString)
        {
            // Sums the position of each character in a 35-character alphabet that has no letter O,
            // and returns the character at that sum modulo 35. For "A1", A is at 10 and 1 is at 1,
            // so the sum is 11 and the result is "B".
            int decValue = 0;

            foreach (char c in inputString)
                decValue += "0123456789ABCDEFGHIJKLMNPQRSTUVWXYZ".IndexOf(c);

            return "0123456789ABCDEFGHIJKLMNPQRSTUVWXYZ"[decValue % 35].ToString();
        }
        /// <summary>
        /// Refreshes every static setting above except EnableLogEncryption. It runs on each
        /// DecodeBarcode call, so a changed setting takes effect on the next scan.
        /// Convert.ToBoolean throws FormatException for stored text other than true or false (in
        /// any case), and that exception leaves DecodeBarcode.
        /// </summary>
        private static void GetSettingsFromDatabase(string connectionString)
        {
            BarcodePrefixReceipt = SettingsHelper.GetSettingFromDataBase("BarcodePrefixReceipt", null, "The two characters prefix of a receipt.", "41");
            IsPaybackEnabled = Convert.ToBoolean(SettingsHelper.GetSettingFromDataBase("IsPaybackEnabled", null, "Specifies if the client uses the payback fidelity card", "False"));
            IsECRMFidelityEnabled = Convert.ToBoolean(SettingsHelper.GetSettingFromDataBase("IsECRMFidelityEnabled", null, "Specifies if the client uses the ECRM fidelity card", "False"));
            BarcodePrefixFidelity = SettingsHelper.GetSettingFromDataBase("BarcodePrefixFidelity", null, "The two characters prefix of a fidelity card.", "040");
            AliasPrefixFidelity = SettingsHelper.GetSettingFromDataBase("AliasPrefixFidelity", null, "The six characters prefix of a fidelity card.", "637152");
            ClientName = Convert.ToString(SettingsHelper.GetSettingFromDataBase("ClientName", null, "Specify the client name", "default"));
            IsHWSFidelityEnabled = Convert.ToBoolean(SettingsHelper.GetSettingFromDataBase("IsHWSFidelityEnabled", null, "Specifies if the client uses the Highways fidelity card", "False"));
        }
        /// <summary>
        /// Checks card kinds in order and stops at the first match. The IPOS lookup always runs,
        /// while the Payback, ECRM and HWS checks run only when their flag is set. For ECRM and HWS
        /// the EAN-13 check comes before the repository lookup, so codes that fail it never reach
        /// the database for those two. Each repository check is its own query, so one call can
        /// issue up to three.
        /// </summary>
        public static bool IsFidelityCard(string cardNumber)
        {
            return IsIPOSFidelityCard(cardNumber) ||
                (IsPaybackEnabled && IsPayBackFidelityCard(cardNumber)) ||
                (IsECRMFidelityEnabled && IsValidEAN13(cardNumber) && IsECRMFidelityCard(cardNumber)) ||
                (IsHWSFidelityEnabled && IsValidEAN13(cardNumber) && IsHWSFidelityCard(cardNumber));
        }
        public static bool IsValidEAN13(string str)
        {
            // True only for a 13-digit string whose last digit is the correct check digit.
            // CalculateEAN13CheckDigit always returns 13 characters, or null for non-digits, so
            // shorter or longer inputs never compare equal.
            return str == CalculateEAN13CheckDigit(str);
        }
        public static string CalculateEAN13CheckDigit(string barcode)
        {
            // Normalises the input to 12 digits by truncating it or padding it with zeros on the
            // right, then appends the EAN-13 check digit and returns the 13-character result. Any
            // non-digit character makes it return null.
            int oddSum = 0, evenSum = 0, chkDigit = 0;

            foreach (var chr in barcode)
            {
                if (!Char.IsDigit(chr))
                    return null;
            }
            //first make the barcode the correct length
            if (barcode.Length > 12)
                barcode = barcode.Substring(0, 12);
            else if (barcode.Length < 12)
                barcode = barcode.PadRight(12, '0');

            //get the odd sum
            for (int i = barcode.Length - 1; i >= 0; i -= 2)
            {
                // Starting from the last of the 12 digits and stepping back by two visits indices
                // 11, 9, ... 1, which are the digits EAN-13 weights by three.
                oddSum += int.Parse(barcode[i].ToString());
            }

            //multiply odd sum by three
            oddSum *= 3;

            //get the even sum
            for (int i = barcode.Length - 2; i >= 0; i -= 2)
            {
                // Indices 10, 8, ... 0 carry weight one. For 400638133393, the weighted digits
                // 0,6,8,3,3,3 give 23 x 3 = 69, and the others (4,0,3,1,3,9) give 20, for a total
                // of 89.
                evenSum += int.Parse(barcode[i].ToString());
            }

            //add both the sums
            chkDigit = oddSum + evenSum;

            //subtract the value from 10 storing the modulus	
            chkDigit = 10 - (chkDigit % 10);

            //append checksum to end of barcode
            barcode = barcode.Insert(barcode.Length, chkDigit.ToString().Last().ToString());

            // Continuing the example, 10 - 89 % 10 = 1, so the result is 4006381333931. When the
            // total is a multiple of ten, the subtraction yields 10 and only its last character,
            // 0, is appended.
            return barcode;
        }
        public static bool IsECRMFidelityCard(string cardNumber)
        {
            // Requires exactly 13 characters and a prefix row in FidelityCardTypes whose
            // RepositoryType is ECRM. A failed lookup returns null and so counts as not ECRM.
            return cardNumber.Length == 13 && GetFidelityRepositryType(cardNumber) == "ECRM";
        }
        public static bool IsHWSFidelityCard(string cardNumber)
        {
            // Same rule as IsECRMFidelityCard, with repository type HWS.
            return cardNumber.Length == 13 && GetFidelityRepositryType(cardNumber) == "HWS";
        }
        public static bool IsIPOSFidelityCard(string cardNumber)
        {
            // Unlike the ECRM and HWS checks, there is no length rule here; the prefix lookup
            // alone decides.
            return GetFidelityRepositryType(cardNumber) == "IPOS";
        }
        public static bool IsPayBackFidelityCard(string cardNumber)
        {
            // Each length test is evaluated before its Substring, so short inputs cannot throw.
            // The first pattern uses a fixed "40" prefix on 12 characters; the other two use the
            // configured prefixes on 13 and 16 characters.
            if ((cardNumber.Length == 12 && cardNumber.Substring(0, 2) == "40") ||
                (cardNumber.Length == 13 && cardNumber.Substring(0, 3) == BarcodePrefixFidelity) ||
                (cardNumber.Length == 16 && cardNumber.Substring(0, 6) == AliasPrefixFidelity))
            {
                return true;
            }
            return false;
        }
        public static string GetFidelityRepositryType(string cardNumber)
        {
            // Returns the RepositoryType of a row whose non-empty Prefix equals the same number of
            // leading characters of the card number. For example, Prefix "12" matches "1234..."
            // because LEFT takes two characters. No match, a NULL value or any exception gives
            // null, and exceptions are only written to disk.
            string result = null;

            try
            {
                var pSqlCommand = new SqlCommand("SELECT TOP 1 RepositoryType FROM FidelityCardTypes WHERE LEFT(@CardNumber, LEN(Prefix)) = Prefix AND LEN(Prefix) > 0", new SqlConnection(Defaults.ConnectionString));
                pSqlCommand.CommandType = CommandType.Text;
                pSqlCommand.Parameters.AddWithValue("@CardNumber", cardNumber);
                object res = DatabaseOperations.SqlExecuteScalar(pSqlCommand);
                if (res != DBNull.Value && res != null)
                    result = (string)res;
            }
            catch (Exception ex)
            {
                ErrorHandling.WriteExceptionToDisk(ex);
            }

            return result;
        }
        /// <summary>
        /// Carries a code and optional system and user descriptions as properties; none of the
        /// constructors passes a message to the base Exception.
        /// </summary>
        public class DecodeBarcodeException : Exception
        {
            public DecodeBarcodeException(string code)
            {
                this.Code = code;
            }
            public DecodeBarcodeException(string code, string systemDescription)
            {
                this.Code = code;
                this.SystemDescription = systemDescription;
            }
            public DecodeBarcodeException(string code, string systemDescription, string userDescription)
            {
                this.Code = code;
                this.SystemDescription = systemDescription;
                this.UserDescription = userDescription;
            }
            public string Code { get; set; }
            public string SystemDescription { get; set; }
            public string UserDescription { get; set; }
        }
        /// <summary>
        /// Tries each barcode kind in a fixed order and returns the first hit, so the order decides
        /// overlaps. A 13-digit code starting with 29 that is also a product barcode comes back as
        /// a product. With Payback enabled, a 16-character code matching the alias prefix is
        /// treated as a fidelity card before any fiscal-code check. Success results carry
        /// ResultCode OK; only the too-short, invalid boarding pass, invalid and fidelity error
        /// paths use other codes.
        /// </summary>
        public static DecodeBarcodeResult DecodeBarcode(string barcode, int storeId, int cashRegister, DecodeFilter filter, string localConnectionString, string centralConnectionString)
        {
            // Rejected before Defaults or settings are touched, because the prefix taken below
            // needs two characters.
            if (barcode.Length < 2)
                return new DecodeBarcodeResult()
                {
                    ResultType = ResultTypes.None,
                    ResultObject = null,
                    ResultMessage = "Barcode length invalid",
                    ResultCode = "BARCODE_LEN_INV"
                };

            // Defaults must be filled before IsFidelityCard, because the repository lookups and
            // the fidelity setup read these static values rather than the parameters.
            Defaults.ConnectionString = localConnectionString;
            Defaults.CentralConnectionString = centralConnectionString;
            Defaults.StoreId = storeId;
            Defaults.CashRegister = cashRegister;

            // Loaded before the prefix comparison so that BarcodePrefixReceipt and the fidelity
            // flags reflect current settings.
            GetSettingsFromDatabase(localConnectionString);

            string barcodePrefix = barcode.Substring(0, 2);

            // A receipt needs both the configured two-character prefix and a length of exactly 18.
            if ((barcodePrefix == BarcodePrefixReceipt) && barcode.Length == 18)
            {
                DecodeBarcodeResultObject.Receipt receipt = DecodeBarcodeResultObject.Receipt.GetReceiptByBarcode(barcode, localConnectionString);
                return new DecodeBarcodeResult()
                {
                    ResultType = ResultTypes.Receipt,
                    ResultObject = receipt,
                    ResultMessage = "OK",
                    ResultCode = "OK"
                };
            }
            else if (IsFidelityCard(barcode))
            {
                var result = GetContactFidelityCardByBarcode(barcode, filter);

                return result;
            }
            else if (IsBoardingPass(barcode))
            {
                // IsBoardingPass only checks the length and the leading M; the regex then checks
                // the name and token layout. A failure still reports ResultType BoardingPass, with
                // code BARCODE_INV.
                if (!IsBoardingPassValid(barcode))
                {
                    return new DecodeBarcodeResult()
                    {
                        ResultType = ResultTypes.BoardingPass,
                        ResultCode = "BARCODE_INV",
                        ResultObject = null,
                        ResultMessage = "Invalid Boarding Pass.",
                    };
                }
                else
                {
                    return new DecodeBarcodeResult()
                    {
                        ResultType = ResultTypes.BoardingPass,
                        ResultCode = "OK",
                        ResultMessage = "OK",
                        ResultObject = new FlightInfo.FlightInfo(barcode),
                    };
                }
            }
            else
            {
                // Looked up as a product barcode first. If that finds nothing, the same string is
                // tried as a product code, then as a contact barcode.
                DecodeBarcodeResultObject.ProductObject product = DecodeBarcodeResultObject.ProductObject.GetProductByBarcode(barcode);

                if (product != null)
                {
                    return new DecodeBarcodeResult()
                    {
                        ResultType = ResultTypes.Product,
                        ResultObject = product,
                        ResultMessage = "OK",
                        ResultCode = "OK"
                    };
                }
                else
                {
                    product = DecodeBarcodeResultObject.ProductObject.GetProductByCode(barcode);

                    if (product != null)
                    {
                        return new DecodeBarcodeResult()
                        {
                            ResultType = ResultTypes.Product,
                            ResultObject = product,
                            ResultMessage = "OK",
                            ResultCode = "OK"
                        };
                    }

                    else
                    {
                        DecodeBarcodeResultObject.Contact contact = Contact.GetContactByBarcode(barcode);

                        if (contact != null)
                        {
                            return new DecodeBarcodeResult()
                            {
                                ResultType = ResultTypes.Contact,
                                ResultObject = contact,
                                ResultMessage = "OK",
                                ResultCode = "OK"
                            };
                        }
                        else
                        {
                            // Voucher lookup: any exception while building the helper or searching
                            // is logged and leaves voucherGenerator null. The code then falls
                            // through to the fiscal-code and work-order checks instead of failing.
                            VoucherInfoHelper voucherInfoHelper = null;
                            VoucherGenerator voucherGenerator = null;
                            VoucherInfo voucherInfo = null;

                            try
                            {
                                voucherInfoHelper = new VoucherInfoHelper(localConnectionString, centralConnectionString, storeId, cashRegister);
                                voucherGenerator = voucherInfoHelper.FindByVoucherCode(barcode);
                            }
                            catch (Exception ex)
                            {                              
                                ErrorHandling.WriteExceptionToDisk(ex);
                            }

                            if (voucherGenerator != null)
                            {
                                // Called outside the try, so an exception here propagates to the
                                // caller. The generator is used only to confirm that the code is a
                                // voucher.
                                voucherInfo = voucherInfoHelper.FindVoucherInfo(barcode);

                               return new DecodeBarcodeResult()
                                {
                                    ResultType = ResultTypes.Voucher,
                                    ResultObject = voucherInfo,
                                    ResultMessage = "OK",
                                    ResultCode = "OK"
                                };

                            }
                            else if (barcode.Length == 16 && ValidateFiscalCodeCheckDigit(barcode, localConnectionString))
                            {
                                // Reached only for 16-character strings that the fiscal-code
                                // procedure accepts. The length test runs first, so other lengths
                                // skip the database call.
                                LogHandling.LogMessageToDisk(string.Format("Trying to download contact from central server. Fiscal Code: {0}", barcode));

                                // The nullable result counts as success only when it holds true.
                                // On success the contact is re-read locally; otherwise the fiscal
                                // code is decoded on its own and returned with ResultType
                                // FiscalCode.
                                var result = ContactOperations.DownloadContactByFiscalCode(storeId, barcode, new SqlConnection(localConnectionString));
                                if(result.HasValue && result.Value)
                                {
                                    LogHandling.LogMessageToDisk(string.Format("Contact donwloaded from server."));
                                    Contact contacttmp = Contact.GetContactByBarcode(barcode);
                                    return new DecodeBarcodeResult()
                                    {
                                        ResultType = ResultTypes.Contact,
                                        ResultObject = contacttmp,
                                        ResultMessage = "OK",
                                        ResultCode = "OK"
                                    };
                                }

                                else
                                {
                                    ContactFiscalCode contactFiscalCode = DecodeBarcodeResultObject.ContactFiscalCode.DecodeFiscalCode(barcode);
                                    return new DecodeBarcodeResult()
                                    {
                                        ResultType = ResultTypes.FiscalCode,
                                        ResultObject = contactFiscalCode,
                                        ResultMessage = "OK",
                                        ResultCode = "OK"
                                    };
                                }

                            }
                            else if (barcodePrefix == "29" && barcode.Length == 13)
                            {
                                // Work orders are recognised last, by prefix 29 and 13 characters,
                                // after the product, contact and voucher lookups have all missed.
                                DecodeBarcodeResultObject.WorkOrder workOrder = DecodeBarcodeResultObject.WorkOrder.GetWorkOrderByBarcode(barcode);

                                return new DecodeBarcodeResult()
                                {
                                    ResultType = ResultTypes.WorkOrder,
                                    ResultObject = workOrder,
                                    ResultMessage = "OK",
                                    ResultCode = "OK"
                                };
                            }
                            else
                            {
                                // Every lookup missed, so the barcode is logged and returned with
                                // BARCODE_INV.
                                LogHandling.LogMessageToDisk("Invalid barcode: " + barcode);
                                return new DecodeBarcodeResult()
                                {
                                    ResultType = ResultTypes.None,
                                    ResultObject = null,
                                    ResultMessage = "Invalid barcode",
                                    ResultCode = "BARCODE_INV"
                                };
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The pattern is not anchored, so IsMatch succeeds if it occurs anywhere in the string. It
        /// expects M, one digit, a surname/given name of letters and spaces, then
        /// whitespace-separated tokens: one of letters or digits, one of letters only, then
        /// optional further tokens. For example, "M1DOE/JOHN ABC123 XYZ" matches.
        /// </summary>
        public static bool IsBoardingPassValid(string barcode)
        {
            string regexToken = "M\\d[A-Za-z ]+/[A-Za-z ]+\\s+[A-Za-z0-9]+\\s+[A-Za-z]+(?:\\s+[A-Za-z0-9]+)*";
            Regex regex = new Regex(regexToken);

            // Check if the string matches the given regular expression
            return regex.IsMatch(barcode);
        }

        /// <summary>
        /// A quick pre-check used by DecodeBarcode: 60 or more characters starting with an
        /// upper-case M. The content is left to IsBoardingPassValid.
        /// </summary>
        public static bool IsBoardingPass(string barcode)
        {
            return barcode.Length >= 60 && barcode.StartsWith("M");
        }
        /// <summary>
        /// Parses the barcode into FlightInfo, shows the passenger, route, flight and date through
        /// Messages.ShowMessageInfo, and returns the input unchanged. The date uses the current
        /// culture's short date pattern.
        /// </summary>
        public static string GetAndShowBoardingPassInfo(string barcode)
        {
            FlightInfo.FlightInfo info = new FlightInfo.FlightInfo(barcode);
            Messages.ShowMessageInfo("Name: " + info.PassengerName + "\n" +
                info.FromCity + "->" + info.ToCity + "\n" +
                "Flight Number: " + info.OperatingCarrierDesignator + info.FlightNumber +
                "\nDate: " + info.FlightDate.ToString("d"));

            return barcode;
        }
        #endregion GENERIC MENTHODS

        #region PRIVATE MENTHODS
        /// <summary>
        /// Asks the PosFiscalCodeValidateCheckDigit stored procedure whether the code is valid. A
        /// null scalar converts to false. Any exception, including a DBNull result that
        /// Convert.ToBoolean rejects, is logged and also yields false, so DecodeBarcode simply
        /// moves on.
        /// </summary>
        private static bool ValidateFiscalCodeCheckDigit(string barcode, string connectionString)
        {
            try
            {
                var pSqlCommand = new SqlCommand("PosFiscalCodeValidateCheckDigit", new SqlConnection(connectionString));
                pSqlCommand.CommandType = CommandType.StoredProcedure;
                pSqlCommand.Parameters.AddWithValue("@FiscalCodeWithCheckDigit", barcode);
                return Convert.ToBoolean(DatabaseOperations.SqlExecuteScalar(pSqlCommand));
            }
            catch (Exception ex)
            {
                LogHandling.LogMessageToDisk("Unable to validate fiscal code CheckDigit for " + barcode + ": " + ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Resolves a fidelity card in two stages: card status from the fidelity engine, then the
        /// linked contact from the local database, downloaded from central when the filter allows.
        /// Returns the contact when there is one, else a FidelityCards object, else FDLT_NOT_FOUND.
        /// Callers must check the type of ResultObject, because both the contact and the card come
        /// back with ResultType FidelityCard.
        /// </summary>
        private static DecodeBarcodeResult GetContactFidelityCardByBarcode(string barcode, DecodeFilter filter)
        {
            LogHandling.LogMessageToDisk(string.Format("Processing Fidelity Card Barcode {0}", barcode));

            DecodeBarcodeResultObject.FidelityCards fidelityCard = null;
            PromoEngine.CardInfo cardInfo = null;

            // Copied from Defaults before the engine is created and queried. Both the remote and
            // the central string receive Defaults.CentralConnectionString.
            FidelityDefaults.LocalConnectionString = Defaults.ConnectionString;
            FidelityDefaults.RemoteConnectionString = Defaults.CentralConnectionString;
            FidelityDefaults.CentralConnectionString = Defaults.CentralConnectionString;
            FidelityDefaults.StoreId = Defaults.StoreId;
            FidelityDefaults.CashRegister = Defaults.CashRegister;

            using (FidelityEngine pFidelityEngine = FidelityEngine.CreateFidelityEngine(barcode))
            {

                // The engine is disposed at the end of the using block; only the response's
                // CardInfo is kept beyond it.
                FidelityResponse response = pFidelityEngine.GetCardInfo(barcode);
                if (response.Error != null)
                {
                    // A NOTFOUND error always ends here. Any other error ends here too, unless
                    // ClientName is "NAU!"; in that case processing goes on to the contact lookup
                    // with whatever CardInfo the response holds.
                    if (response.Error.Code == "NOTFOUND" || ClientName != "NAU!")
                    {
                        LogHandling.LogMessageToDisk(string.Format("{0}: {1}", response.Error.Code, response.Error.SystemErrorMessage));
                        return new DecodeBarcodeResult()
                        {
                            ResultType = ResultTypes.FidelityCard,
                            ResultObject = null,
                            ResultMessage = response.Error.SystemErrorMessage,
                            ResultCode = response.Error.Code
                        };
                    }
                }
                else
                {
                    // An Invalid card stops with FDLT_INV, while an Inactive one is only logged
                    // and still resolves to its contact or card.
                    if (response.CardInfo != null && response.CardInfo.CardStatus == CardStatus.Invalid)
                    {
                        LogHandling.LogMessageToDisk("Numero carta non valido: " + barcode);

                        return new DecodeBarcodeResult()
                        {
                            ResultType = ResultTypes.FidelityCard,
                            ResultObject = null,
                            ResultMessage = "Numero carta non valido: " + barcode,
                            ResultCode = "FDLT_INV"
                        };
                    }
                    else if (response.CardInfo != null && response.CardInfo.CardStatus == CardStatus.Inactive)
                    {
                        LogHandling.LogMessageToDisk("La carta non e attiva: " + barcode);
                    }
                }

                // Transfer data to barcode result class
                cardInfo = response.CardInfo;
            }

            // Looked up locally after the engine block, whether or not the engine reported an
            // error that was let through.
            Contact contact = Contact.GetContactByBarcode(barcode);
            // If the contact does not exists, then try to download from the central STS
            if (contact == null)
            {
                // Both failure cases throw only to reach this catch, which logs the error and
                // leaves contact null. With the filter's download flag off, a missing contact
                // stays null and no download is attempted.
                try
                {
                    if (filter.AllowDownloadContactOnProcessFidelity)
                    {
                        if (ContactOperations.DownloadContactByFidelityCardBarcode(Defaults.StoreId, barcode) == null)
                            throw new Exception("The contact for fidelity card " + barcode + " could not be found.");

                        // Retrieve of the Contact object
                        contact = Contact.GetContactByBarcode(barcode);
                        if (contact == null)
                            throw new Exception("The contact for fidelity card " + barcode + " could not be found.");
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandling.WriteExceptionToDisk(ex);
                }
            }

            // Without a contact, only ClientName "NAU!" asks for an anonymous card; every other
            // client ends with FDLT_NOT_FOUND.
            if (contact == null)
            {
                if (ClientName == "NAU!")
                    fidelityCard = FidelityCards.GetAnonymousFidelityCard(barcode);
            }
            else
                fidelityCard = contact.FidelityCards;

            // The engine's CardInfo, which may be null, is attached to whichever card object was
            // found.
            if (fidelityCard != null)
                fidelityCard.CardInfo = cardInfo;

            if (contact != null)
                return new DecodeBarcodeResult() { ResultType = ResultTypes.FidelityCard, ResultObject = contact, ResultMessage = "OK", ResultCode = "OK" };
            else if (fidelityCard != null)
                return new DecodeBarcodeResult() { ResultType = ResultTypes.FidelityCard, ResultObject = fidelityCard, ResultMessage = "OK", ResultCode = "OK" };
            else
                return new DecodeBarcodeResult() { ResultType = ResultTypes.FidelityCard, ResultObject = null, ResultMessage = "The fidelity card could not be found", ResultCode = "FDLT_NOT_FOUND" };
        }
        #endregion PRIVATE MENTHODS

        #region INNER CLASSES
        /// <summary>
        /// Result of DecodeBarcode. ResultObject depends on ResultType: a Receipt, ProductObject,
        /// Contact, VoucherInfo, ContactFiscalCode, WorkOrder or FlightInfo for the matching types;
        /// a Contact or FidelityCards for FidelityCard; and null on the failure paths.
        /// </summary>
        public class DecodeBarcodeResult
        {
            public ResultTypes ResultType { get; set; }
            public object ResultObject { get; set; }
            public string ResultMessage { get; set; }
            /// <summary>
            /// OK on success; otherwise a short code such as BARCODE_LEN_INV, BARCODE_INV,
            /// FDLT_INV, FDLT_NOT_FOUND, or an error code passed through from the fidelity engine.
            /// </summary>
            public string ResultCode { get; set; }
        }

        /// <summary>
        /// Options for DecodeBarcode, all defaulting to true. AllowDownloadContactOnProcessFidelity
        /// lets GetContactFidelityCardByBarcode download a missing contact from central.
        /// </summary>
        public class DecodeFilter
        {
            public bool AllowDownloadContactOnProcessFidelity = true;
            public bool AllowProcessFidelityAfterContact = true;
            public bool AllowProcessContactAfterFidelity = true;
        }

        /// <summary>
        /// Values follow declaration order, as the trailing comments record; adding a member
        /// anywhere but the end renumbers every later one.
        /// </summary>
        public enum ResultTypes
        {
            None,           //0
            Product,        //1
            Voucher,        //2
            Contact,        //3
            FidelityCard,   //4
            Receipt,        //5
            WorkOrder,      //6
            FiscalCode,     //7
            BoardingPass    //8
        }

        #endregion INNER CLASSES
    }
}
