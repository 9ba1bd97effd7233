/*
 * Base outcome holding a status code, which starts as OK, plus system and user descriptions.
 */
namespace PromoEngine.Vouchers
{
    public class Result
    {
        public Result()
        {
            Code = "OK";
        }
        public string Code { get; set; }
        public string SystemDescription { get; set; }
        public string UserDescription { get; set; }

    }
}
