/*
 * Connects the promotion engine to a remote loyalty web service through a WCF client and supports
 * two operations: exchanging an OAuth authorization code for a token, and redeeming points against
 * a token. The constructor reads the running mode, then builds the client, a partner context and a
 * consumer identification that embeds that partner context. All three are built once and reused on
 * every request. Service faults become Error objects and exceptions become UNEXPECTED errors, so
 * the public methods return responses instead of throwing. Dispose closes or aborts the shared
 * client.
 */
using PromoEngine.PaybackWebWS;
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.ServiceModel;

namespace PromoEngine
{
	public class PaybackWebFidelityEngine : FidelityEngine, IDisposable
	{
		private string partnerShortName = "<PARTNER_SHORT_NAME>";
		private ExtintPortTypeClient paybackClient;
		
		/// <summary>
		/// Attached to every request; it carries the partner context plus the principal and
		/// credential taken from the consumer and password properties.
		/// </summary>
		private ConsumerIdentificationType consumerIdentification;
		private PartnerContextType partener;


		private string consumer => "<CONSUMER_PRINCIPAL>";
        private string password
        {
            get
            {
                var isProduction = runningMode.ToUpper() == ProductionVersion;
                if (isProduction)
                {
                    // In production the password is read from the database settings for this store
                    // and cash register, with a literal fallback. This query runs on every read of
                    // the property, and construction reads it twice: once for the client and once
                    // for the consumer identification.
                    var paybackWebPassword = StoreSettings.GetSettingFromDataBase(RemoteConnectionString, StoreId, CashRegister, "PaybackWebPassword", null, "", "<PAYBACK_WEB_PASSWORD>", null);
                    return paybackWebPassword;
                }
                else
                    return "<PAYBACK_WEB_TEST_PASSWORD>";
            }
        }


        /// <summary>
        /// Selects which named endpoint configuration the WCF client constructor loads, so the
        /// application config must define an endpoint with the chosen name.
        /// </summary>
        private string exintPortName
		{
			get
			{
				var isProduction = runningMode.ToUpper() == ProductionVersion;
				if (isProduction)
					return "ProdExtintPort";
				else
					return "TestExtintPort";
			}
		}

		protected override string CardType => "PB";



		public PaybackWebFidelityEngine(string connectionString, int storeId, int cashRegister)
		{
			this.settingsReader = new AppSettingsReader();
			// runningMode must be set before the client and identification are built, because
			// exintPortName and password both read it.
			this.runningMode = settingsReader.GetValue("RunningMode", typeof(string)).ToString();
			StoreId = storeId;
			CashRegister = cashRegister;
			RemoteConnectionString = connectionString;
			paybackClient = CreatePayBackClient();
			// partener must exist before consumerIdentification is built, because
			// CreateConsumerIdentification copies the current partener reference; swapping these
			// two calls would leave Partner null.
			partener = CreatePartener();
			consumerIdentification = CreateConsumerIdentification();
		}

		private ExtintPortTypeClient CreatePayBackClient()
		{
			var client = new ExtintPortTypeClient(exintPortName);
			client.ClientCredentials.UserName.UserName = consumer;
			client.ClientCredentials.UserName.Password = password;
			return client;
		}

		private ConsumerIdentificationType CreateConsumerIdentification()
		{
			var cns = new ConsumerIdentificationType
			{
				DeviceID = "S1C2",
				Product = "IPOS FidelityEngine v1.11.10",
				Version = VersionType.Item1,
				Partner = this.partener,
				ConsumerAuthentication = new ConsumerAuthenticationType
				{
					Principal = this.consumer,
					Credential = this.password
				}
			};

			return cns;
		}

		private PartnerContextType CreatePartener()
		{
			var partner = new PartnerContextType
			{
				BranchShortName = GetStoreCode(),
				PartnerShortName = this.partnerShortName
			};
			return partner;
		}

		/// <summary>
		/// Returns the store's Code with every space removed, for use as BranchShortName. If no row
		/// matches, ExecuteScalar returns null and so does this method. A NULL Code makes the
		/// string cast throw, and database errors propagate out of the constructor.
		/// </summary>
		private string GetStoreCode()
		{
			var sqlStatament = "SELECT REPLACE(S.Code, ' ', '') " +
				"FROM Stores S " +
				"WHERE StoreId = @StoreId";

			var sqlCmd = new SqlCommand(sqlStatament, new SqlConnection(this.RemoteConnectionString));
			sqlCmd.Parameters.Add("@StoreId", SqlDbType.Int).Value = StoreId;

			try
			{
				sqlCmd.Connection.Open();
				var result = (string)sqlCmd.ExecuteScalar();
				return result;
			}
			finally
			{
				// Closing in finally releases the connection even when the query or the cast
				// throws.
				sqlCmd.Connection.Close();
			}
		}

        /// <summary>
        /// Maps the two recognised service fault codes to local codes with Italian user messages.
        /// Any other code passes through unchanged with the general message. In every case the
        /// service's own text is kept as SystemErrorMessage.
        /// </summary>
        private Error GetError(FaultDescriptorType faultMessage)
		{
			var error = new Error();

			switch (faultMessage.Code)
			{
				case "LOY-00080":
					error.Code = "CARD_NOT_FOUND";
					error.UserFriendlyMessage = "Codice carta invalido";
					break;
				case "LOY-00086":
					error.Code = "CARD_DISABLED";
					error.UserFriendlyMessage = "Carta non abilitata";
					break;
				default:
					error.Code = faultMessage.Code;
					error.UserFriendlyMessage = GeneralErrorMessage;
					break;
			}

			error.SystemErrorMessage = faultMessage.Message;

			return error;
		}

		/// <summary>
		/// Neither path throws: service faults and exceptions both come back inside a
		/// GetTokenResponse carrying an Error.
		/// </summary>
		public GetTokenResponse GetToken(string code, string redirectURI)
		{
			try
			{
				var request = new OAuthGetAccessTokenRequest();
				request.ConsumerIdentification = consumerIdentification;
				request.code = code;
				request.grant_type = OAuthGrantTypeType.authorization_code;
				request.redirect_uri = redirectURI;

				var tokenResponse = paybackClient.OAuthGetAccessToken(request);

				if(tokenResponse.FaultMessage != null)
				{
					var error = GetError(tokenResponse.FaultMessage);
					return new GetTokenResponse(error);
				}

				return new GetTokenResponse(tokenResponse.access_token);
			}
			catch (Exception exc)
			{
				var error = new Error
				{
					Code = "UNEXPECTED",
					UserFriendlyMessage = GeneralErrorMessage,
					SystemErrorMessage = exc.Message
				};

				return new GetTokenResponse(error);
			}
		}

		public override FidelityResponse RedeemPoints(string authentication, int pointsAmount, decimal totalAmount, decimal totalVatValue, int transactionNumber, DateTime transactionDateTime, Guid? iposReceiptId)
		{
			var operationType = "RED";
			// Declared outside the try so the catch can report it. It stays null when the failure
			// happens before it is built, for example on empty authentication or a non-negative
			// pointsAmount.
			string receiptNumber = null;
			try
			{
				if (string.IsNullOrEmpty(authentication))
					throw new Exception("Autenticazione non valida");

				// Redemptions are expressed as negative points. Zero or positive values are
				// rejected here and returned as an UNEXPECTED error by the catch.
				if (pointsAmount >= 0)
					throw new Exception("Il numero dei punti deve essere un numero negativo");

				var discountValue = GetDiscountValue(pointsAmount);

				var request = new ProcessDirectRedemptionEventRequest();
				request.ConsumerIdentification = consumerIdentification;
				request.Authentication = new MemberTokenAuthenticationType
				{
					Token = authentication
				};

				receiptNumber = CreateReceiptNumber(StoreId, CashRegister, transactionNumber, transactionDateTime, "RED");

				// EffectiveTime uses the current clock; transactionDateTime only feeds the receipt
				// number.
				request.RedemptionEvent = new RedemptionEventType
				{
					Partner = this.partener,
					EffectiveTime = DateTime.Now,
					ReceiptNumber = receiptNumber
				};

				request.DirectRedemptionItemDetails = new DirectRedemptionItemDetails
				{
					RedemptionLoyaltyValue = new LoyaltyUnitType
					{
						LoyaltyAmount = pointsAmount
					},
					RedemptionLegalValue = new LegalUnitType
					{
						LegalAmount = discountValue
					},
					TotalPurchaseValue = new LegalUnitType
					{
						LegalAmount = totalAmount
					},
					TotalVatValue = new LegalUnitType
					{
						LegalAmount = totalVatValue
					}
				};

				var redeemPointsResponse = paybackClient.ProcessDirectRedemptionEvent(request);

				if (redeemPointsResponse.FaultMessage != null)
				{
					var error = this.GetError(redeemPointsResponse.FaultMessage);
					return new FidelityResponse(error, this.RemoteConnectionString, operationType, this.CardType, this.StoreId, this.CashRegister, pointsAmount, authentication, receiptNumber);
				}

				// On success the card is reported as Active, and the three balances returned by
				// the service are converted to int.
				var cardInfo = new CardInfo();
				cardInfo.CardStatus = CardStatus.Active;
				cardInfo.TotalPointsAmount = Convert.ToInt32(redeemPointsResponse.AccountBalanceDetails.TotalPointsAmount);
				cardInfo.AvailablePointsAmount = Convert.ToInt32(redeemPointsResponse.AccountBalanceDetails.AvailablePointsAmount);
				cardInfo.BlockedPointsAmount = Convert.ToInt32(redeemPointsResponse.AccountBalanceDetails.BlockedPointsAmount);

				return new FidelityResponse(cardInfo, this.RemoteConnectionString, operationType, this.CardType, this.StoreId, this.CashRegister, pointsAmount, authentication, receiptNumber);
			}
			catch (Exception exc)
			{
				var error = new Error
				{
					Code = "UNEXPECTED",
					UserFriendlyMessage = GeneralErrorMessage,
					SystemErrorMessage = exc.Message
				};

				return new FidelityResponse(error, this.RemoteConnectionString, operationType, this.CardType, this.StoreId, this.CashRegister, pointsAmount, authentication, receiptNumber);
			}
		}

		/// <summary>
		/// Turns negative points into a positive money value. For example, -400 points gives -1 *
		/// -400 / 200 = 2. The decimal literal keeps the division exact, so -250 gives 1.25 instead
		/// of a truncated integer.
		/// </summary>
		private decimal GetDiscountValue(int pointsAmount)
		{
			return -1m * pointsAmount / 200;
		}

		/// <summary>
		/// A faulted WCF channel cannot be closed normally, so it is aborted; otherwise Close shuts
		/// it down gracefully.
		/// </summary>
		public override void Dispose()
		{
			if (paybackClient.State == CommunicationState.Faulted)
				paybackClient.Abort();
			else
				paybackClient.Close();
		}

		/// <summary>
		/// Only GetToken and RedeemPoints reach the service; this and every override after it
		/// throws NotSupportedException.
		/// </summary>
		public override FidelityResponse GetContact(string barcode)
		{
			throw new NotSupportedException();
		}

		public override FidelityResponse GetCardInfo(string barcode)
		{
			throw new NotSupportedException();
		}

		public override FidelityResponse AddPoints(string barcode, int points)
		{
			throw new NotSupportedException();
		}

		public override FidelityResponse AddPoints(ShoppingCart shoppingCart, int extraPoints, DateTime? pointsBlockedUntil, decimal pointsMultiplier = 1)
		{
			throw new NotSupportedException();
		}

		public override FidelityResponse RefundPurchaseEvent(ShoppingCart shoppingCart, int pointsAmount)
		{
			throw new NotSupportedException();
		}

		public override FidelityResponse ProcessPromotionEvent(ShoppingCart shoppingCart, int pointsAmount)
		{
			throw new NotSupportedException();
		}

		public override FidelityResponse ReverseCollectEvent(string cardNumber, int collectionNumber, DateTime collectionDateTime)
		{
			throw new NotSupportedException();
		}

		public override FidelityResponse RefundPromotionEvent(ShoppingCart shoppingCart, int pointsAmount)
		{
			throw new NotSupportedException();
		}

		public override FidelityResponse ReverseRedemption(int redemptionNumber, DateTime redemptionDateTime)
		{
			throw new NotSupportedException();
		}

		public override FidelityResponse GetLoyaltyContact(Contact contact)
		{
			throw new NotSupportedException();
		}
	}
}
