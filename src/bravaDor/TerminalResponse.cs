/*
 * Holds the fields of one terminal reply as plain strings: approval and invoice data, bank and
 * card identifiers, dates, batch values and QR payment details. Nothing here parses, checks or
 * fills them.
 */
namespace bravador
{
    public class TerminalResponse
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
        /// Flags such as discountFlag, updateflag and isBatchEmpty are also strings, so their
        /// accepted values are set by whatever code fills them.
        /// </summary>
        public string discountFlag { get; set; }
        public string batchTotals { get; set; }
        public string nii { get; set; }
        public string qrIssuerType { get; set; }
        public string mpayMerchantID { get; set; }
        public string mpayTerminalID { get; set; }
        public string qrRefID { get; set; }
        public string qrUserID { get; set; }
        /// <summary>
        /// The two amount fields are separate strings; no conversion or total links them here.
        /// </summary>
        public string amountMYR { get; set; }
        public string amountRMB { get; set; }
        public string updateflag { get; set; }
        public string isBatchEmpty { get; set; }
        public string bankType { get; set; }
    }
}
