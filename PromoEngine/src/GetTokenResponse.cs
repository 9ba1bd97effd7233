/*
 * Holds either a token string or an error, each set by its own constructor.
 */
namespace PromoEngine
{
	public class GetTokenResponse
	{
		public GetTokenResponse(string Token)
		{
			this.Token = Token;
		}

		public GetTokenResponse(Error error)
		{
			this.Error = error;
		}

		public string Token { get; set; }
		public Error Error { get; set; }
	}
}
