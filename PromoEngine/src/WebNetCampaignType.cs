/*
 * Campaign kinds with explicit numbers, so stored or exchanged ints survive member reordering.
 */
namespace PromoEngine
{
    public enum WebNetCampaignType
    {
        Points = 0,
        Wallet = 1,
        Burn = 2
    }
}
