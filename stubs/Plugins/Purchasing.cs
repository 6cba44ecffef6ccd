// Stand-in for Unity IAP (namespace UnityEngine.Purchasing). There is no store here, so the billing
// answer is always "unpaid".
namespace UnityEngine.Purchasing
{
    public static class StoreStandIn
    {
        /// <summary>Whether a product has been paid for: never, there is no billing service.</summary>
        public static System.Func<string, bool> IsPaid = productId => false;
    }
}
