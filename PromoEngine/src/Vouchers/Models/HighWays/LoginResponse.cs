/*
 * Holds a HighWays login reply: the token, the user id, the username and the list of roles.
 */
using System.Collections.Generic;

namespace PromoEngine.Vouchers.Models.HighWays
{
    public class LoginResponse
    {
        public string token { get; set; }

        public int id { get; set; }

        public string username { get; set; }

        public List<string> roles { get; set; }
    }
}
