/*
 * Reads loyalty card balances from a remote API and refuses every other fidelity operation. The
 * constructor reads the login, password and endpoint from store settings for the given store and
 * cash register, then builds the API client from them. GetCardInfo asks that client for the card
 * and maps its reply onto a FidelityResponse. Every other override, and the CardType property,
 * throws NotSupportedException, so this engine can only look up cards.
 */
using System;
using System.Linq;


namespace PromoEngine.Fidelity
{
	class GartaTraFidelityEngine : FidelityEngine
	{
		private string ClientId;
		private string ClientSecret;
		private string Username;
		private string Password;
		private string StoreCode;
		private string CounterCode;
		private string CompanyCode;
		private string Endpoint;
		private string Platform;
		private int Timeout;
		private DateTime StartDate;
		private static string Token;
		private static DateTime? TokenExpiryDate;
		private readonly GartaTraApiClient _apiClient;

		/// <summary>
		/// Uses the FidelityDefaults connection string, store and cash register.
		/// </summary>
		public GartaTraFidelityEngine()
			: this(FidelityDefaults.RemoteConnectionString, FidelityDefaults.StoreId, FidelityDefaults.CashRegister)
		{
		}

		public GartaTraFidelityEngine(string connectionString, int storeId, int cashRegister)
		{
			this.StoreId = storeId;
			this.CashRegister = cashRegister;
			this.RemoteConnectionString = connectionString;
			// The settings must be read before _apiClient is created, because the client gets them
			// only when it is constructed.
			this.Username = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "VelraviaCRMUsername", null, "", "cassa");
			this.Password = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "VelraviaCRMPassword", null, "", "<PASSWORD>");
			this.Endpoint = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "VelraviaCRMEndpoint", null, "", "https://fidelity-api.example/");
			this._apiClient = new GartaTraApiClient(this.Endpoint, this.Username, this.Password);
		}

		public override FidelityResponse GetCardInfo(string barcode)
		{
			try
			{
				var response = _apiClient.GetCardInfo(barcode);
				var warnings = Array.Empty<string>();
				// When the reply has no warnings, Warnings stays an empty array rather than null.
				if (response.warnings != null && response.warnings.Any())
				{
					// Splits on both a real newline and a literal backslash-n sequence, drops
					// empty pieces, then trims. For example, "Low balance\n Expires soon" becomes
					// "Low balance" and "Expires soon". Trimming runs after the split, so a piece
					// made only of spaces ends up as an empty string.
					warnings = response.warnings
						.SelectMany(w => w.Split(new[] { "\\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
						.Select(w => w.Trim())
						.ToArray();
				}

				// Available and total points both come from the same balance, and blocked points
				// are 0. The status is always Active. PointsBalanceDate is null when saldodata
				// does not parse as a date.
				return new FidelityResponse
				{
					CardInfo = new CardInfo
					{
						AvailablePointsAmount = Convert.ToInt32(response.saldopuntivirtuale),
						BlockedPointsAmount = 0,
						CardStatus = CardStatus.Active,
						FidelityStatus = response.fidelityStatus,
						TotalPointsAmount = Convert.ToInt32(response.saldopuntivirtuale),
						PointsBalanceDate = DateTime.TryParse(response.saldodata, out var balanceDate) ? balanceDate : (DateTime?)null,
						Warnings = warnings
					}
				};
			}
			catch (Exception ex)
			{
				// Wraps any failure, including a failed points conversion, and keeps the original
				// exception as the inner one.
				throw new Exception($"Error retrieving card info for barcode {barcode}: {ex.Message}", ex);
			}
		}

		protected override string CardType
		{
			get { throw new NotSupportedException(); }
		}

		public override FidelityResponse AddPoints(string barcode, int points)
		{
			throw new NotSupportedException();
		}

		public override FidelityResponse AddPoints(ShoppingCart shoppingCart, int extraPoints, DateTime? pointsBlockedUntil, decimal pointsMultiplier = 1)
		{
			throw new NotSupportedException();
		}

		public override FidelityResponse GetContact(string barcode)
		{
			throw new NotSupportedException();
		}

		public override FidelityResponse GetLoyaltyContact(Contact contact)
		{
			throw new NotSupportedException();
		}

		public override FidelityResponse RedeemPoints(string authentication, int pointsAmount, decimal totalAmount, decimal totalVatValue, int transactionNumber, DateTime transactionDateTime, Guid? iposReceiptId)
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

		public override FidelityResponse RefundPromotionEvent(ShoppingCart shoppingCart, int pointsAmount)
		{
			throw new NotSupportedException();
		}

		public override FidelityResponse ReverseCollectEvent(string cardNumber, int collectionNumber, DateTime collectionDateTime)
		{
			throw new NotSupportedException();
		}

		public override FidelityResponse ReverseRedemption(int redemptionNumber, DateTime redemptionDateTime)
		{
			throw new NotSupportedException();
		}
    }
}
