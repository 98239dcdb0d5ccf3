/*
 * Settlement record logged under the [SETTLEMENT] header and read back into settlementList; unlike
 * the card and QR records it has no tranType field.
 */
namespace bravador
{
    public class TransactionSettlement
    {
        /// <summary>
        /// Replaced with the logger's activity ID whenever it is written.
        /// </summary>
        public string actID { get; set; }
        public string storeID { get; set; }
        public string responseMessage { get; set; }
        public string merchantInfo { get; set; }
        public string bankTerminalID { get; set; }
        public string bankMerchantID { get; set; }
        public string batchNumber { get; set; }
        public string transactionDate { get; set; }
        public string transactionTime { get; set; }
        public string batchTotals { get; set; }
        public string nii { get; set; }
    }
}
