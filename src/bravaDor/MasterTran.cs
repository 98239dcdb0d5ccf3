/*
 * Holds one transaction request as plain string properties: store and transaction type, amounts
 * and discount, tips, unique and invoice numbers, target network address and QR data. No value is
 * parsed or checked here.
 */
namespace bravador
{
    public class MasterTran
    {
        public string storeID { get; set; }
        public string tranType { get; set; }
        public string amount { get; set; }
        public string discountAmount { get; set; }
        public string isDiscounted { get; set; }
        public string tips { get; set; }
        public string uniqueTranNumber { get; set; }
        public string invoiceNumber { get; set; }
        public string niiName { get; set; }
        public string wifiIP { get; set; }
        public string wifiPort { get; set; }
        public string qrScheme { get; set; }
        public string qrContent { get; set; }

        //for post void transaction
        public string traceNumber { get; set; } //only used for post void transaction
    }
}
