/*
 * Produces and checks RSA signatures over receipts and over day, month and year store closes.
 * SignTransaction with a transaction id picks the SQL Server function that builds the content
 * string for that type, signs the string with the key of a certificate embedded in the resources,
 * and saves the signature through the SaveSignatureHash procedure. All of this runs on the
 * caller's connection and transaction. Store id and cash register are kept in static fields that
 * SignTransaction overwrites and every SQL helper reads, so a helper called directly uses the last
 * values set. ValidateSignature recomputes the same SHA-1 hash to verify a signature against that
 * certificate.
 */
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Data.SqlClient;
using System;
using System.Data;
using RenviRen;
using static TelleRen.EVLEDEXIntf;

namespace TelleRen
{
    namespace Signing
    {
        /// <summary>
        /// Every member is static, and the two fields below are the only state.
        /// </summary>
        public static class SignTransactionClass
        {
            // used to sign transactions
            private static int StoreId = Defaults.StoreId;
            /// <summary>
            /// Both fields start from Defaults and are replaced on every SignTransaction call. The
            /// content-string helpers and SaveSignatureHashToDatabase read these fields instead of
            /// taking parameters.
            /// </summary>
            private static int CashRegister = Defaults.CashRegister;

            /// <summary>
            /// Function used to sign a transaction
            /// </summary>
            /// <param name="storeId"></param>
            /// <param name="cashRegister"></param>
            /// <param name="transactionId"></param>
            /// <param name="lastSignatureHash"></param>
            /// <param name="transactionType"></param>
            /// <param name="con"></param>
            /// <param name="tra"></param>
            /// <returns></returns>
            public static byte[] SignTransaction(int storeId, int cashRegister, Guid transactionId, byte[] lastSignatureHash, string transactionType, SqlConnection con, SqlTransaction tra)
            {
                // Stays null when transactionType matches none of the four codes, which is turned
                // into an exception below.
                string textToBeSigned = null;
                // Set before any query runs, so that the helpers and the save use the ids passed
                // in.
                StoreId = storeId;
                CashRegister = cashRegister;

                // Type codes are compared upper-cased, so "receipt" and "Receipt" both select the
                // receipt builder. SDC, SMC and SYC select the day, month and year close builders.
                if (transactionType.ToUpper() == "RECEIPT")
                    textToBeSigned = GetReceiptContentString(transactionId, lastSignatureHash, con, tra);
                else if (transactionType.ToUpper() == "SDC")
                    textToBeSigned = GetStoreDayCloseContentString(transactionId, lastSignatureHash, con, tra);
                else if (transactionType.ToUpper() == "SMC")
                    textToBeSigned = GetStoreMonthCloseContentString(transactionId, lastSignatureHash, con, tra);
                else if (transactionType.ToUpper() == "SYC")
                    textToBeSigned = GetStoreYearCloseContentString(transactionId, lastSignatureHash, con, tra);

                if (textToBeSigned == null)
                    throw new Exception("Unknown transaction type");

                // Calls the string overload, which signs the text with the key of the embedded
                // certificate.
                byte[] signature = SignTransaction(textToBeSigned);

                //Save hash on DataBase
                SaveSignatureHashToDatabase(transactionId, signature, transactionType, con, tra);

                // The signature is returned only after it has been saved, so a failure in the save
                // means no signature reaches the caller.
                return signature;
            }

            /// <summary>
            /// Get the store year close content string that is used to sign the transaction (from SQL Server)
            /// </summary>
            /// <param name="transactionId"></param>
            /// <returns></returns>
            public static string GetStoreYearCloseContentString(Guid transactionId, byte[] lastSignatureHash, SqlConnection con, SqlTransaction tra)
            {
                LogHandling.LogMessageToDisk("Try getting store year close content string");

                // The scalar function receives the close id, the static store and register values
                // and the previous signature, and returns the text to sign. Passing con and tra
                // keeps the query inside the caller's transaction.
                SqlCommand command = new SqlCommand("SELECT dbo.GetStoreYearCloseContentString(@StoreYearCloseId, @StoreId, @CashRegister, @LastSignatureHash)", con, tra);

                command.Parameters.AddWithValue("@StoreYearCloseId", transactionId);
                command.Parameters.AddWithValue("@StoreId", StoreId);
                command.Parameters.AddWithValue("@CashRegister", CashRegister);
                // The parameter is declared as VarBinary up front, so a byte array and
                // DBNull.Value are both sent with the binary SQL type.
                command.Parameters.Add("@LastSignatureHash", SqlDbType.VarBinary);
                // A null lastSignatureHash is sent as SQL NULL.
                if (lastSignatureHash != null)
                    command.Parameters["@LastSignatureHash"].Value = lastSignatureHash;
                else
                    command.Parameters["@LastSignatureHash"].Value = DBNull.Value;

                object value = DatabaseOperations.SqlExecuteScalar(command);

                // A null result throws, with a message that names the close type.
                if (value == null)
                    throw new Exception("Unable to retrive store year close  content string");

                return value.ToString();
            }

            /// <summary>
            /// Get the store month close content string that is used to sign the transaction (from SQL Server)
            /// </summary>
            /// <param name="transactionId"></param>
            /// <returns></returns>
            public static string GetStoreMonthCloseContentString(Guid transactionId, byte[] lastSignatureHash, SqlConnection con, SqlTransaction tra)
            {
                LogHandling.LogMessageToDisk("Try getting store month close content string");

                // Same pattern as the year close, calling the month close function with the id
                // passed as @StoreMonthCloseId.
                SqlCommand command = new SqlCommand("SELECT dbo.GetStoreMonthCloseContentString(@StoreMonthCloseId, @StoreId, @CashRegister, @LastSignatureHash)", con, tra);

                command.Parameters.AddWithValue("@StoreMonthCloseId", transactionId);
                command.Parameters.AddWithValue("@StoreId", StoreId);
                command.Parameters.AddWithValue("@CashRegister", CashRegister);
                command.Parameters.Add("@LastSignatureHash", SqlDbType.VarBinary);
                if (lastSignatureHash != null)
                    command.Parameters["@LastSignatureHash"].Value = lastSignatureHash;
                else
                    command.Parameters["@LastSignatureHash"].Value = DBNull.Value;

                object value = DatabaseOperations.SqlExecuteScalar(command);

                if (value == null)
                    throw new Exception("Unable to retrive store month close  content string");

                return value.ToString();
            }

            /// <summary>
            /// Get the store day close content string that is used to sign the transaction (from SQL Server)
            /// </summary>
            /// <param name="transactionId"></param>
            /// <returns></returns>
            public static string GetStoreDayCloseContentString(Guid transactionId, byte[] lastSignatureHash, SqlConnection con, SqlTransaction tra)
            {
                LogHandling.LogMessageToDisk("Try getting store day close content string");

                // Same pattern as the year close, calling the day close function with the id
                // passed as @StoreDayCloseId.
                SqlCommand command = new SqlCommand("SELECT dbo.GetStoreDayCloseContentString(@StoreDayCloseId, @StoreId, @CashRegister, @LastSignatureHash)", con, tra);

                command.Parameters.AddWithValue("@StoreDayCloseId", transactionId);
                command.Parameters.AddWithValue("@StoreId", StoreId);
                command.Parameters.AddWithValue("@CashRegister", CashRegister);
                command.Parameters.Add("@LastSignatureHash", SqlDbType.VarBinary);
                if (lastSignatureHash != null)
                    command.Parameters["@LastSignatureHash"].Value = lastSignatureHash;
                else
                    command.Parameters["@LastSignatureHash"].Value = DBNull.Value;

                object value = DatabaseOperations.SqlExecuteScalar(command);

                if (value == null)
                    throw new Exception("Unable to retrive store day close  content string");

                return value.ToString();
            }

            /// <summary>
            ///  Save the signature hash to the database
            /// </summary>
            /// <param name="transactionId"></param>
            /// <param name="signature"></param>
            private static void SaveSignatureHashToDatabase(Guid transactionId, byte[] signature, string transactionType, SqlConnection con, SqlTransaction tra)
            {
                // The signature is stored through the procedure, keyed by store, register, type
                // and transaction id, on the caller's connection and transaction.
                try
                {
                    LogHandling.LogMessageToDisk("Save signature hash to database");

                    SqlCommand command =
                        new SqlCommand("SaveSignatureHash", con, tra);

                    command.CommandType = CommandType.StoredProcedure;

                    command.Parameters.AddWithValue("@StoreId", StoreId);
                    command.Parameters.AddWithValue("@CashRegister", CashRegister);
                    // The type is stored as the caller passed it, not upper-cased, so "receipt"
                    // and "RECEIPT" are saved as different values.
                    command.Parameters.AddWithValue("@Type", transactionType);
                    command.Parameters.AddWithValue("@Key", transactionId);
                    command.Parameters.AddWithValue("@SignatureHash", signature);
                    // Execute command
                    DatabaseOperations.SqlExecuteNonQuery(command);

                }
                catch (Exception ex)
                {
                    // The exception is passed to ErrorHandling.HandleException and then rethrown
                    // with its original stack, so SignTransaction fails as well.
                    ErrorHandling.HandleException(ex);
                    throw;
                }

            }


            /// <summary>
            /// Get the receipt content string that is used to sign the transaction (from SQL Server)
            /// </summary>
            /// <param name="receiptId"></param>
            /// <returns></returns>
            public static string GetReceiptContentString(Guid receiptId, byte[] lastSignatureHash, SqlConnection con, SqlTransaction tra)
            {
                LogHandling.LogMessageToDisk("Try getting receipt content string");

                // Same pattern as the close helpers, calling the receipt function with the id
                // passed as @ReceiptId.
                SqlCommand command = new SqlCommand("SELECT dbo.GetReceiptContentString(@ReceiptId, @StoreId, @CashRegister, @LastSignatureHash)", con, tra);

                command.Parameters.AddWithValue("@ReceiptId", receiptId);
                command.Parameters.AddWithValue("@StoreId", StoreId);
                command.Parameters.AddWithValue("@CashRegister", CashRegister);
                command.Parameters.Add("@LastSignatureHash", SqlDbType.VarBinary);
                if (lastSignatureHash != null)
                    command.Parameters["@LastSignatureHash"].Value = lastSignatureHash;
                else
                    command.Parameters["@LastSignatureHash"].Value = DBNull.Value;

                object value = DatabaseOperations.SqlExecuteScalar(command);

                if (value == null)
                    throw new Exception("Unable to retrive receipt content string");

                return value.ToString();
            }

            /// <summary>
            /// Verify the signature of the text using a certificate
            /// </summary>
            /// <param name="text"></param>
            /// <param name="signature"></param>
            /// <returns>Return true if the signature is valid.</returns>
            public static bool ValidateSignature(string text, byte[] signature)
            {
                // Verification loads the same embedded PFX certificate as signing and uses its RSA
                // key. A signature is valid only if that key made it over identical text.
                var pfxCert = new X509Certificate2(Properties.Resources.CERT_SIGN_TRANSACTIONS, "<CERT_PASSWORD>");
                RSACryptoServiceProvider rsa = (RSACryptoServiceProvider)pfxCert.PrivateKey;

                SHA1Managed sha1 = new SHA1Managed();

                // With default settings UnicodeEncoding gives UTF-16 little-endian bytes and no
                // byte order mark, so "AB" hashes as the four bytes 41 00 42 00. Signing and
                // validation must use the same encoding for the hashes to match.
                UnicodeEncoding ByteConverter = new UnicodeEncoding();

                byte[] b = ByteConverter.GetBytes(text);
                byte[] signedBytes = sha1.ComputeHash(b);

                // VerifyHash checks against a SHA-1 digest identified by its OID, and returns
                // false when the signature does not match.
                return rsa.VerifyHash(signedBytes, CryptoConfig.MapNameToOID("SHA1"), signature);

            }

            /// <summary>
            /// Function used to sign a transaction
            /// </summary>
            /// <param name="text"></param>
            /// <returns></returns>
            public static byte[] SignTransaction(string text)
            {
                // The certificate is loaded from the resource bytes on every call, so each
                // signature uses a new key object.
                var pfxCert = new X509Certificate2(Properties.Resources.CERT_SIGN_TRANSACTIONS, "<CERT_PASSWORD>");

                // The cast requires the certificate's private key to be exposed as an
                // RSACryptoServiceProvider.
                RSACryptoServiceProvider rsa = (RSACryptoServiceProvider)pfxCert.PrivateKey;

                SHA1Managed sha1 = new SHA1Managed();

                UnicodeEncoding ByteConverter = new UnicodeEncoding();

                byte[] b = ByteConverter.GetBytes(text);
                byte[] signedBytes = sha1.ComputeHash(b);

                // SignHash produces a PKCS#1 v1.5 RSA signature over the 20-byte SHA-1 digest. Its
                // length equals the key size in bytes, for example 256 bytes for a 2048-bit key.
                return rsa.SignHash(signedBytes, CryptoConfig.MapNameToOID("SHA1"));

            }

            /// <summary>
            /// Get specifyed certificate from Personal store
            /// </summary>
            /// <param name="certSubject"></param>
            /// <returns></returns>
            private static RSACryptoServiceProvider GetCertificateFromStore(string certSubject)
            {
                // Instantiate the X509Store class that gives us access to the X509 certificate store of the Window machine on which the code runs
                X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);

                // Open the store only for reading purposes
                store.Open(OpenFlags.ReadOnly);

                // Stays null unless the search ends on a certificate with a private key; a null
                // value makes the method throw below.
                RSACryptoServiceProvider certRSA = null;

                // Retrieve from Store cert objects
                // iterate each cert searching for the one whose Subject contains certSubject
                X509Certificate2Enumerator enumerator = store.Certificates.GetEnumerator();
                // Certificates are visited in store order, and the search stops at the first whose
                // Subject contains certSubject. Contains is a case-sensitive substring test, so
                // "Shop" also matches a subject that contains "Shop01".
                while (enumerator.MoveNext())
                {
                    X509Certificate2 cert = enumerator.Current;

                    // Get the first one whose Subject contains certSubject
                    if (cert.Subject.Contains(certSubject))
                    {
                        // If this first match has no private key, PrivateKey is null and the loop
                        // still stops, so the method throws even when a later certificate would
                        // also match.
                        certRSA = (RSACryptoServiceProvider)cert.PrivateKey;
                        break;
                    }
                }

                if (certRSA == null)
                {
                    throw new Exception("No valid cert was found");
                }

                return certRSA;
            }

        }
    }
}
