// Stand-in for Unity IAP (namespace UnityEngine.Purchasing): the game only has a using of it. There is
// no store here, so the one billing answer is always "unpaid".
namespace UnityEngine.Purchasing
{
    public static class StoreStandIn
    {
        /// <summary>Whether a product has been paid for: never, there is no billing service.</summary>
        public static bool IsPaid(string productId) { return false; }
    }
}
