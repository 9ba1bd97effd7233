/*
 * Groups the optional capabilities a fidelity engine can declare: enrolling a customer, updating
 * one, or issuing a virtual card. Each takes an EnrollRequest and returns a FidelityResponse.
 */
namespace PromoEngine.Fidelity
{
    public class FidelityInterfaces
    {
        public interface IEnrollCustomer
        {
            FidelityResponse Enroll(EnrollRequest request);
        }

        public interface IUpdateCustomer
        {
            FidelityResponse Update(EnrollRequest request);
        }
        public interface IVirtualCard
        {
            FidelityResponse GetVirtualCard(EnrollRequest virtualRequest);
        }
    }
}
