/*
 * Holds an error code together with a user-facing message and the technical message, as attached
 * by engines to failed fidelity responses.
 */
namespace PromoEngine
{
    public class Error
    {
        public string Code { get; set; }
        public string UserFriendlyMessage { get; set; }
        public string SystemErrorMessage { get; set; }

        public Error ()
        {
        }

        public Error (string Code, string UserFriendlyMessage, string SystemErrorMessage)
        {
            this.Code = Code;
            this.UserFriendlyMessage = UserFriendlyMessage;
            this.SystemErrorMessage = SystemErrorMessage;
        }
    }
}
