/*
 * Card transaction record that TransactionLogger serializes to JSON under the [CARD] header and
 * rebuilds into cardList when reading the log.
 */
namespace bravador
{
    public class TransactionCard
    {
        /// <summary>
        /// WriteLog overwrites this with the logger's own activity ID before serializing, so any
        /// value set beforehand is lost.
        /// </summary>
        public string actID { get; set; }
        public string storeID { get; set; }
        public string tranType { get; set; }
        public string responseMessage { get; set; }
        /// <summary>
        /// From here on, apart from amount and transUniqueID, the property names match those of
        /// CardResponse.
        /// </summary>
        public string approvalCode { get; set; }
        public string amount { get; set; }
        public string transUniqueID { get; set; }
        public string invoiceNumber { get; set; }
        public string merchantInfo { get; set; }
        public string bankTerminalID { get; set; }
        public string bankMerchantID { get; set; }
        public string cardIssuerName { get; set; }
        public string cardNumber { get; set; }
        public string expiryDate { get; set; }
        public string batchNumber { get; set; }
        public string transactionDate { get; set; }
        public string transactionTime { get; set; }
        public string retrievalReferenceNumber { get; set; }
        public string cardIssuerID { get; set; }
        public string cardHolderName { get; set; }
        public string AID { get; set; }
        public string APP { get; set; }
        public string TC { get; set; }
        public string terminalVerificationResult { get; set; }
        public string isDiscounted { get; set; }
    }
}
