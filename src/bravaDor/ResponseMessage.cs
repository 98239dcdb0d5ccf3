/*
 * Carries one result back to the caller: transaction type and number, response code and text,
 * card, QR or settlement detail objects, and the network address fields.
 */
namespace bravador
{
    public class ResponseMessage
    {
        public string tranType { get; set; }
        public string uniqueTranNumber { get; set; }
        public string responseCode { get; set; }
        public string responseMessage { get; set; }
        public CardResponse cardResponse { get; set; }
        public QRResponse qrResponse { get; set; }
        public SettlementResponse settlementResponse { get; set; }
        public string wifiIP { get; set; }
        public string wifiPort { get; set; }
    }
}
