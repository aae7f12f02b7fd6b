// Stand-in for the app store's billing, which can't be had here: every purchase is answered
// unpaid, unless a test's own call to AnswerPaid says otherwise.
namespace Billing
{
    public static class Store
    {
        static bool answerPaid;

        /// <summary>
        /// For tests only: whether the purchases from now on are answered paid.
        /// </summary>
        public static void AnswerPaid(bool paid)
        {
            answerPaid = paid;
        }

        /// <summary>
        /// Buys the product; true when it was paid.
        /// </summary>
        public static bool Purchase(string productId)
        {
            return answerPaid;
        }
    }
}
