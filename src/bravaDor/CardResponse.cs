/*
 * Carries the result fields of one card payment as strings: approval and invoice numbers, bank
 * terminal and merchant IDs, card, issuer and batch data, date and time. Every property name here
 * also appears in TransactionCard.
 */
namespace bravador
{
    public class CardResponse
    {
        public string approvalCode { get; set; }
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
        /// <summary>
        /// A string rather than a bool, so it holds whatever text is assigned.
        /// </summary>
        public string isDiscounted { get; set; }
    }
}
