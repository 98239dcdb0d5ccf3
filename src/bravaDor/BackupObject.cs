/*
 * Bundles a store ID and version string with activity entries and with card, settlement and QR
 * transaction lists, so they travel as one object.
 */
using System.Collections.Generic;

namespace bravador
{
    class BackupObject
    {
        public string storeid { get; set; }
        public string version { get; set; }
        public List<ActivityLog> activity { get; set; }
        public List<TransactionCard> card { get; set; }
        public List<TransactionSettlement> settlement { get; set; }
        public List<TransactionQR> qr { get; set; }
    }
}
