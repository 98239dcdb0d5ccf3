/*
 * Carries one batch settlement result as strings. All its names except remoteUpdateFlag and
 * isBatchEmpty also appear in TransactionSettlement.
 */
namespace bravador
{
    public class SettlementResponse
    {
        public string merchantInfo { get; set; }
        public string bankTerminalID { get; set; }
        public string bankMerchantID { get; set; }
        public string batchNumber { get; set; }
        public string transactionDate { get; set; }
        public string transactionTime { get; set; }
        public string batchTotals { get; set; }
        public string nii { get; set; }
        public string remoteUpdateFlag { get; set; }
        public string isBatchEmpty { get; set; }
    }
}
