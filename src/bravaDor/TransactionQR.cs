/*
 * QR transaction record that TransactionLogger stores as JSON under the [QR] header and rebuilds
 * into qrList when reading the log.
 */
namespace bravador
{
    public class TransactionQR
    {
        /// <summary>
        /// Each WriteLog call overwrites this with the logger's activity ID.
        /// </summary>
        public string actID { get; set; }
        public string storeID { get; set; }
        public string tranType { get; set; }
        public string responseMessage { get; set; }
        /// <summary>
        /// From here on, apart from transUniqueID, the property names match those of QRResponse.
        /// </summary>
        public string qrIssuerType { get; set; }
        public string transUniqueID { get; set; }
        public string bankTerminalID { get; set; }
        public string bankMerchantID { get; set; }
        public string mpayMerchantID { get; set; }
        public string mpayTerminalID { get; set; }
        public string transactionDate { get; set; }
        public string transactionTime { get; set; }
        public string traceNumber { get; set; }
        public string qrRefID { get; set; }
        public string qrUserID { get; set; }
        public string authNo { get; set; }
        public string amountMYR { get; set; }
        public string amountRMB { get; set; }
    }
}
