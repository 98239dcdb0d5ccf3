/*
 * Carries the result of one QR payment as strings: issuer type, bank and mpay terminal and
 * merchant IDs, date, time, trace and reference numbers, and amounts. Each name also appears in
 * TransactionQR.
 */
namespace bravador
{
    public class QRResponse
    {
        public string qrIssuerType { get; set; }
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
        /// <summary>
        /// Both amounts are strings, so any arithmetic must parse them first.
        /// </summary>
        public string amountMYR { get; set; }
        public string amountRMB { get; set; }
    }
}
