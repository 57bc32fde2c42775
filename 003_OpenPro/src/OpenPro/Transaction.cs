/*
 * type names the booking source. Convert reads only the matching sub-object, and only for
 * OpenSystem, Booking and Xotelia.
 */
namespace OpenPro
{
    public class Transaction
    {
        public string type { get; set; }
        public TransactionOpenSystem transactionOpenSystem { get; set; }
        public object transactionResaLocale { get; set; }
        public TransactionXotelia transactionXotelia { get; set; }
        public TransactionBooking transactionBooking { get; set; }
    }
}
