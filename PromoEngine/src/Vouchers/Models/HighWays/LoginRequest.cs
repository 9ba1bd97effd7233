/*
 * Carries HighWays login data. The constructor copies its PascalCase arguments into the lower-case
 * properties.
 */
namespace PromoEngine.Vouchers.Models.HighWays
{
    public class LoginRequest
    {
        public string username { get; set; }
        public string password { get; set; }
        public string platform { get; set; }

        public LoginRequest(string Username, string Password, string Platform)
        {
            this.username = Username;
            this.password = Password;
            this.platform = Platform;
        }
    }
}
