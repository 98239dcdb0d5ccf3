/*
 * Appends card, settlement and QR transaction records to a log file in the application's base
 * directory and reads them back. Each record is serialized to JSON, prefixed with a type header,
 * passed through Util.EncryptString and written as one line. GetLogList reverses this: it decrypts
 * each line and sorts it by header into one of three public lists, newest first. Writing needs the
 * constructor that takes an activity ID, which is stamped on every record written. File errors are
 * written to debug output and reported through generalProgramEvent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace bravador
{
    class TransactionLogger
    {
        /// <summary>
        /// These headers tag each line's record type before encryption; GetLogList matches them
        /// with StartsWith and skips their length to reach the JSON.
        /// </summary>
        public const String CARD_HEADER = "[CARD]";
        public const String SETTLEMENT_HEADER = "[SETTLEMENT]";
        public const String QR_HEADER = "[QR]";

        /// <summary>
        /// Filled only by GetLogList, which clears them first; until then they are empty.
        /// </summary>
        public List<TransactionCard> cardList = new List<TransactionCard>();
        public List<TransactionSettlement> settlementList = new List<TransactionSettlement>();
        public List<TransactionQR> qrList = new List<TransactionQR>();

        private String filePath;
        /// <summary>
        /// Set only by the one-argument constructor; while it is null, every WriteLog call raises
        /// CONFIG_GENERAL_ERROR and writes nothing.
        /// </summary>
        private string actID;

        public delegate void GeneralProgramEventHandler(Util.GeneralMessage generalMessage);

        public event GeneralProgramEventHandler generalProgramEvent;

        /// <summary>
        /// Creates an empty log file if none exists; Close releases the stream that File.Create
        /// returns, so later writes can open the file.
        /// </summary>
        public TransactionLogger()
        {
            filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bravador_transaction.log");

            if (isFileExist() == false)
            {
                File.Create(filePath).Close();
            }
        }

        public TransactionLogger(string actID)
        {
            filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bravador_transaction.log");

            if (isFileExist() == false)
            {
                File.Create(filePath).Close();
            }

            this.actID = actID;
        }

        private bool isFileExist()
        {
            return File.Exists(filePath);
        }

        private string[] ReadFile()
        {
            string[] logData = null;

            try
            {
                logData = File.ReadAllLines(filePath);
            }
            catch (Exception ex)
            {
                Util.WriteDebug(ex.Message);
                Util.WriteDebug(ex.StackTrace);

                generalProgramEvent(Util.GeneralMessage.CONFIG_GENERAL_ERROR);
            }

            // On failure this stays null, and GetLogList then leaves all three lists empty.
            return logData;
        }

        private void WriteFile(String data)
        {
            try
            {
                // The true argument opens in append mode, so each call adds one line after the
                // existing records.
                StreamWriter fileWriter = new StreamWriter(filePath, true);
                fileWriter.WriteLine(data);
                fileWriter.Close();
            }
            catch (Exception ex)
            {
                Util.WriteDebug(ex.Message);
                Util.WriteDebug(ex.StackTrace);

                generalProgramEvent(Util.GeneralMessage.CONFIG_GENERAL_ERROR);
            }
        }

        public void WriteLog(TransactionCard log)
        {
            if (actID == null)
            {
                generalProgramEvent(Util.GeneralMessage.CONFIG_GENERAL_ERROR);
                return;
            }

            log.actID = actID;

            var jsonString = new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(log);

            // The header goes before the JSON, as in [CARD]{...}, and the combined string is
            // encrypted as a single line.
            WriteFile(Util.EncryptString(CARD_HEADER + jsonString));
        }

        public void WriteLog(TransactionSettlement log)
        {
            if (actID == null)
            {
                generalProgramEvent(Util.GeneralMessage.CONFIG_GENERAL_ERROR);
                return;
            }

            log.actID = actID;

            var jsonString = new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(log);

            WriteFile(Util.EncryptString(SETTLEMENT_HEADER + jsonString));
        }

        public void WriteLog(TransactionQR log)
        {
            if (actID == null)
            {
                generalProgramEvent(Util.GeneralMessage.CONFIG_GENERAL_ERROR);
                return;
            }

            log.actID = actID;

            var jsonString = new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(log);

            WriteFile(Util.EncryptString(QR_HEADER + jsonString));
        }

        public void GetLogList()
        {
            cardList.Clear();
            settlementList.Clear();
            qrList.Clear();

            var logData = ReadFile();

            if (logData != null)
            {
                // Writes append, so the file runs oldest first; reversing puts the latest record
                // at index 0 of each list.
                Array.Reverse(logData);

                foreach (var loop in logData)
                {
                    // A line whose decrypted text starts with none of the three headers is
                    // skipped.
                    var data = Util.DecryptString(loop);

                    if (data.StartsWith(CARD_HEADER))
                    {
                        // Substring drops the header: [CARD] is 6 characters, so the JSON starts
                        // at index 6; for [SETTLEMENT] it is 12 and for [QR] 4.
                        cardList.Add(new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<TransactionCard>(data.Substring(CARD_HEADER.Length)));
                    }
                    else if (data.StartsWith(SETTLEMENT_HEADER))
                    {
                        settlementList.Add(new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<TransactionSettlement>(data.Substring(SETTLEMENT_HEADER.Length)));
                    }
                    else if (data.StartsWith(QR_HEADER))
                    {
                        qrList.Add(new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<TransactionQR>(data.Substring(QR_HEADER.Length)));
                    }
                }
            }
        }
    }
}
