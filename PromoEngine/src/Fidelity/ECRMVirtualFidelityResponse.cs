/*
 * Carries the card number returned for a virtual fidelity card request.
 */
namespace PromoEngine.Fidelity
{
    public class ECRMVirtualFidelityResponse
    {
        public string CardNumber { get; set; }
    }
}
