/*
 * Builds and parses the byte frames sent over the serial link. Most static Get...FD methods
 * produce space-separated hex text for one field: a two-character tag in hex, a four-digit length
 * split into two pairs, the value's ASCII bytes in hex, and a closing 1C. Callers join these
 * fields into a message body. An instance wraps one received frame. StartReading must run first;
 * after it, IsValidSCM checks the frame, TrimSCMMessage can narrow the readable bytes to the body,
 * and ReadData, HasData and PeekRemainingData consume or inspect a stack that returns bytes in
 * their original order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace bravador
{
    // message for communication between BRAVADOR-APPS and Connected Computer
    public class SerialCommMessage
    {
        // list of NII
        public const string NII_NR = "001";
        public const string NII_AMEX = "002";
        public const string NII_MCCS = "006";
        public const string NII_UNIONPAY = "008";

        /// <summary>
        /// Hex text of the framing and separator bytes; IsValidSCM checks the literal bytes 0x02
        /// and 0x03 rather than these strings.
        /// </summary>
        public const string STX = "02";
        public const string FTX = "03";
        public const string FS = "1C";

        // list of transaction codes
        public const string TRANS_CODE_SALE = "20";
        public const string TRANS_CODE_VOID = "26";
        public const string TRANS_CODE_REFUND = "27";
        public const string TRANS_CODE_SETTLEMENT = "50";
        public const string TRANS_CODE_EFTSEC_KEY_DOWNLOAD = "29";
        public const string TRANS_CODE_QR_SALE = "22";
        public const string TRANS_CODE_QR_VOID = "23";
        public const string TRANS_CODE_QR_REFUND = "24";
        public const string TRANS_CODE_LE_KEY_DOWNLOAD = "30";
        public const string TRANS_CODE_PING = "D0";
        public const string TRANS_CODE_CHECK_VERSION = "CV";
        public const string TRANS_CODE_DOWLOAD_UPDATE = "DL";
        public const string TRANS_CODE_LOGON_REQUEST = "31";
        public const string TRANS_CODE_GEN_KEY_DOWNLOAD = "29";
        public const string TRANS_CODE_REBOOT = "DB";

        // list of AC codes
        public const string AC_CODE_SALE = "01";
        public const string AC_CODE_VOID = "02";
        public const string AC_CODE_REVERSAL = "03";
        public const string AC_CODE_TC_UPLOAD = "04";
        public const string AC_CODE_EFTSEC_KEY_DOWNLOAD = "05";
        public const string AC_CODE_SETTLEMENT = "06";
        public const string AC_CODE_BATCH_UPLOAD = "07";
        public const string AC_CODE_QR_SALE = "08";
        public const string AC_CODE_QR_VOID = "09";
        public const string AC_CODE_QR_REFUND = "10";
        public const string AC_CODE_LE_KEY_DOWNLOAD = "11";
        public const string AC_CODE_LOGON_REQUEST = "12";

        public const string RESP_MSG_APPROVE = "APPROVED";

        // START BODY
        private const string SP_TRANS_HEADER = "36 30 30 30 30 30 30 30 30 30";
        public static string GetSPTransHeader()
        {
            return SP_TRANS_HEADER;
        }

        // presentation header fd
        private const string SP_PRES_HEADER = "31 {0} {1} 30 30 {2} 1C";
        /// <summary>
        /// Slot {0} gets "30" (the TRANS_CODE_LE_KEY_DOWNLOAD text) when responseRequired,
        /// otherwise "32". Slot {1} gets transType as ASCII hex, so "20" becomes "32 30". Slot {2}
        /// gets "31" when isISOMessage, otherwise "30".
        /// </summary>
        public static string GetSPPresHeader(bool responseRequired, string transType, bool isISOMessage)
        {
            return String.Format(SP_PRES_HEADER, 
                responseRequired ? SerialCommMessage.TRANS_CODE_LE_KEY_DOWNLOAD : "32",
                Util.String_To_HexString(transType),
                isISOMessage ? SerialCommMessage.TRANS_CODE_LOGON_REQUEST : SerialCommMessage.TRANS_CODE_LE_KEY_DOWNLOAD
            ); 
        }

        /// <summary>
        /// The length pair holds the value's character count written as decimal digits, not
        /// converted to hex. A port "20000" gives "00 05", and a 12-character IP gives "00 12", not
        /// "00 0C".
        /// </summary>
        public static string GetIPPortFD(string ip, string port)
        {
            string ipFD = Util.String_To_HexString("IP") + " " + Util.String_To_AppendHexString(4, ip.Length.ToString()) 
                + " " + Util.String_To_HexString(ip) + " 1C";
            string portFD = Util.String_To_HexString("PR") + " " + Util.String_To_AppendHexString(4, port.Length.ToString())
                + " " + Util.String_To_HexString(port) + " 1C";
            return ipFD + " " + portFD;
        }

        public static string GetSaleFD(double amount, string discountAmount, string isDiscounted, double tips, string transUniqueNumber)
        {
            // Formats to two decimals, then strips the separator (either "." or ",", depending on
            // culture) and left-pads to 12 digits. For example, 12.5 becomes "12.50", then "1250",
            // then "000000001250".
            string amountString = String.Format("{0:0.00}", amount).Replace(".", "").Replace(",", "").PadLeft(12, '0');
            string tipsString = string.Format("{0:0.00}", tips).Replace(".", "").Replace(",", "").PadLeft(12, '0');

            // The amount and tips fields take their length from AC_CODE_LOGON_REQUEST, whose text
            // "12" pads to "00 12". This matches the 12-digit padded value.
            string amountFD = Util.String_To_HexString("40") + " " + Util.String_To_AppendHexString(4, SerialCommMessage.AC_CODE_LOGON_REQUEST)
                + " " + Util.String_To_HexString(amountString) + " 1C";
            string tipsFD = Util.String_To_HexString("41") + " " + Util.String_To_AppendHexString(4, SerialCommMessage.AC_CODE_LOGON_REQUEST)
                 + " " + Util.String_To_HexString(tipsString) + " 1C";
            string trxNumFD = Util.String_To_HexString("AD") + " " + Util.String_To_AppendHexString(4, transUniqueNumber.Length.ToString())
                 + " " + Util.String_To_HexString(transUniqueNumber) + " 1C";

            string discountAmountFD = null;
            // The discount arrives as text and is parsed with double.Parse under the current
            // culture, so text that is not numeric throws a FormatException. A null discount
            // leaves the field out entirely.
            if (discountAmount != null)
            {
                string discountAmountString = String.Format("{0:0.00}", double.Parse(discountAmount)).Replace(".", "").Replace(",", "").PadLeft(12, '0');
                discountAmountFD = Util.String_To_HexString("44") + " " + Util.String_To_AppendHexString(4, SerialCommMessage.AC_CODE_LOGON_REQUEST)
                    + " " + Util.String_To_HexString(discountAmountString) + " 1C";
            }

            string isDiscountedFD = null;
            if (isDiscounted != null)
            {
                isDiscountedFD = Util.String_To_HexString("DF") + " " + Util.String_To_AppendHexString(4, isDiscounted.Length.ToString())
                     + " " + Util.String_To_HexString(isDiscounted) + " 1C";
            }

            // Field order is amount, tips, the optional discount, the optional discounted flag,
            // and the transaction number last.
            string returnString = amountFD + " " + tipsFD + " ";
            if (discountAmountFD != null)
                returnString += discountAmountFD + " ";
            if (isDiscountedFD != null)
                returnString += isDiscountedFD + " ";
            returnString += trxNumFD;

            return returnString;
        }

        public static string GetVoidFD(string invoiceNumber)
        {
            // A single invoice-number field tagged "65".
            return Util.String_To_HexString("65") + " " + Util.String_To_AppendHexString(4, invoiceNumber.Length.ToString())
                  + " " + Util.String_To_HexString(invoiceNumber) + " 1C";
        }

        public static string GetSettlementFD(string nii)
        {
            // Settlement carries only the NII. For example, NII_AMEX "002" has length pair "00
            // 03".
            return Util.String_To_HexString("HN") + " " + Util.String_To_AppendHexString(4, nii.Length.ToString())
                  + " " + Util.String_To_HexString(nii) + " 1C";
        }

        /// <summary>
        /// Same amount and tips encoding as GetSaleFD, followed by the transaction number, QR
        /// scheme and QR content fields, with no discount fields.
        /// </summary>
        public static string GetQRSaleFD(double amount, double tips, string transUniqueNumber, string qrScheme, string qrContent)
        {
            string amountString = String.Format("{0:0.00}", amount).Replace(".", "").Replace(",", "").PadLeft(12, '0');
            string tipsString = string.Format("{0:0.00}", tips).Replace(".", "").Replace(",", "").PadLeft(12, '0');

            string amountFD = Util.String_To_HexString("40") + " " + Util.String_To_AppendHexString(4, SerialCommMessage.AC_CODE_LOGON_REQUEST)
                + " " + Util.String_To_HexString(amountString) + " 1C";
            string tipsFD = Util.String_To_HexString("41") + " " + Util.String_To_AppendHexString(4, SerialCommMessage.AC_CODE_LOGON_REQUEST)
                 + " " + Util.String_To_HexString(tipsString) + " 1C";
            string trxNumFD = Util.String_To_HexString("AD") + " " + Util.String_To_AppendHexString(4, transUniqueNumber.Length.ToString())
                 + " " + Util.String_To_HexString(transUniqueNumber) + " 1C";
            string qrSchemeFD = Util.String_To_HexString("Q0") + " " + Util.String_To_AppendHexString(4, qrScheme.Length.ToString())
                 + " " + Util.String_To_HexString(qrScheme) + " 1C";
            string qrContentFD = Util.String_To_HexString("QR") + " " + Util.String_To_AppendHexString(4, qrContent.Length.ToString())
                 + " " + Util.String_To_HexString(qrContent) + " 1C";

            return amountFD + " " + tipsFD + " " + trxNumFD + " " + qrSchemeFD + " " + qrContentFD;
        }

        public static string GetQRVoidFD(string transUniqueNumber, string qrScheme, string qrRefID)
        {
            string trxNumFD = Util.String_To_HexString("AD") + " " + Util.String_To_AppendHexString(4, transUniqueNumber.Length.ToString())
                 + " " + Util.String_To_HexString(transUniqueNumber) + " 1C";
            string qrSchemeFD = Util.String_To_HexString("Q0") + " " + Util.String_To_AppendHexString(4, qrScheme.Length.ToString())
                 + " " + Util.String_To_HexString(qrScheme) + " 1C";
            string qrRefIDFD = Util.String_To_HexString("Q1") + " " + Util.String_To_AppendHexString(4, qrRefID.Length.ToString())
                 + " " + Util.String_To_HexString(qrRefID) + " 1C";

            return trxNumFD + " " + qrSchemeFD + " " + qrRefIDFD;
        }

        public static string GetQRRefundFD(double amount, double tips, string transUniqueNumber, string qrScheme, string qrRefID)
        {
            string amountString = String.Format("{0:0.00}", amount).Replace(".", "").Replace(",", "").PadLeft(12, '0');
            string tipsString = string.Format("{0:0.00}", tips).Replace(".", "").Replace(",", "").PadLeft(12, '0');

            string amountFD = Util.String_To_HexString("40") + " " + Util.String_To_AppendHexString(4, SerialCommMessage.AC_CODE_LOGON_REQUEST)
                + " " + Util.String_To_HexString(amountString) + " 1C";
            string tipsFD = Util.String_To_HexString("41") + " " + Util.String_To_AppendHexString(4, SerialCommMessage.AC_CODE_LOGON_REQUEST)
                 + " " + Util.String_To_HexString(tipsString) + " 1C";

            // transaction number, QR scheme and QR reference follow the amount fields
            return amountFD + " " + tipsFD + " " + SerialCommMessage.GetQRVoidFD(transUniqueNumber, qrScheme, qrRefID);
        }

        public static string GetReturnTimeoutFD(string acCode)
        {
            // The length pair is fixed at "00 01", and acCode is inserted verbatim. It must
            // therefore already be a single hex byte pair such as "01", not plain text.
            return Util.String_To_HexString("AC") + " " + Util.String_To_AppendHexString(4, "1") 
                + " " + acCode + " 1C";
        }

        public static string GetReturnBankFD(byte[] isoData, string acCode)
        {
            string responseCodeIndicatorFD = Util.String_To_HexString("AC") + " " + Util.String_To_AppendHexString(4, "1")
                + " " + acCode + " 1C";
            // Carries the raw ISO bytes as spaced hex. The length pair counts those bytes in
            // decimal digits; for example, 250 bytes give "02 50".
            string bankResponseFD = Util.String_To_HexString("IS") + " " + Util.String_To_AppendHexString(4, isoData.Length.ToString()) 
                + " " + Util.Bytes_To_HexString(isoData, true) + " 1C";

            return responseCodeIndicatorFD + " " + bankResponseFD;
        }

        public static string GetReturnCheckVersionFD(string swversionstr)
        {
            return Util.String_To_HexString("SV") + " " + Util.String_To_AppendHexString(4, swversionstr.Length.ToString())
                + " " + Util.String_To_HexString(swversionstr) + " 1C";
        }


        /// <summary>
        /// startReading guards the reading methods, isSCMTrimmed allows only one trim, and
        /// readingCommData holds the bytes still to be read.
        /// </summary>
        private bool startReading;
        private bool isSCMTrimmed;
        private byte[] serialCommData;
        private Stack<byte> readingCommData;

        // constructor
        public SerialCommMessage(byte[] serialCommData)
        {
            // Keeps the caller's array by reference. StartReading reverses it in place and then
            // restores it.
            this.serialCommData = serialCommData;
        }

        public void StartReading()
        {
            startReading = true;

            // The Stack constructor pushes in array order, so the last element pushed ends on top.
            // Reversing first puts serialCommData[0] on top, and the second reverse restores the
            // caller's array.
            Array.Reverse(serialCommData);
            readingCommData = new Stack<byte>(serialCommData);
            Array.Reverse(serialCommData);
        }

        public bool IsValidSCM()
        {
            if (!startReading)
                throw new Exception("IsValidSCM cannot be called before StartReading.");

            // Expected layout: STX at index 0, two length bytes, the payload, ETX at the
            // second-to-last index, and the BCC byte last.
            bool isSTXExist = serialCommData[0].Equals((byte)0x02);
            bool isFTXExist = serialCommData[serialCommData.Length - 2].Equals((byte)0x03);

            byte[] tempExcludeBCC = new byte[(serialCommData.Length - 1)];
            Array.Copy(serialCommData, 0, tempExcludeBCC, 0, (serialCommData.Length - 1));

            // GetLRC XORs from index 1, so STX is left out while the length, payload and ETX are
            // covered. The result is compared as two-character uppercase hex text against the last
            // byte.
            bool isBCCEqual = Util.GetLRC(tempExcludeBCC).Equals(Util.Byte_To_HexString(serialCommData[serialCommData.Length - 1]));

            byte[] tempLengthByte = new byte[2];
            Array.Copy(serialCommData, 1, tempLengthByte, 0, 2);
            // The two length bytes are read as hex digits and then parsed as a decimal number. For
            // example, bytes 0x00 0x25 give "0025", then "25", then 25, so the whole frame must be
            // 30 bytes: 25 plus STX, two length bytes, ETX and BCC.
            bool isLengthFormatValid = Int32.Parse(Util.Bytes_To_HexString(tempLengthByte, false).TrimStart('0')) == (serialCommData.Length - 5);

            return isSTXExist && isFTXExist && isBCCEqual && isLengthFormatValid;
        }

        public void TrimSCMMessage()
        {
            if (!startReading)
                throw new Exception("TrimSCMMessage cannot be called before StartReading.");

            // Validity is checked again here. The trimmed flag is set only for a valid frame, so
            // an invalid frame throws without using up the single allowed trim.
            if (IsValidSCM())
            {
                if (isSCMTrimmed)
                    throw new Exception("TrimSCMMessage cannot be called more than once.");
                isSCMTrimmed = true;

                // Skips 13 leading bytes (STX, the two length bytes and ten more) and the trailing
                // ETX and BCC. A 30-byte frame therefore leaves 15 body bytes to read.
                byte[] trimmedSCMMessage = new byte[(serialCommData.Length - 15)];
                Array.Copy(serialCommData, 13, trimmedSCMMessage, 0, (serialCommData.Length - 15));

                Array.Reverse(trimmedSCMMessage);
                readingCommData = new Stack<byte>(trimmedSCMMessage);
                Array.Reverse(trimmedSCMMessage);
            }
            else
            {
                throw new Exception("TrimSCMMessage cannot be called on invalid SCM.");
            }
        }

        public Byte ReadData()
        {
            // Stack.Pop throws InvalidOperationException when no bytes remain, so call HasData
            // first.
            return readingCommData.Pop();
        }

        public Byte[] ReadData(int length)
        {
            Byte[] data = new Byte[length];

            // Bytes come out in frame order. If fewer than length remain, the pop throws partway,
            // and the bytes already popped are lost.
            for (int i = 0; i < length; i++)
            {
                data[i] = readingCommData.Pop();
            }

            return data;
        }

        /// <summary>
        /// This method has no StartReading guard; before StartReading the stack is null and this
        /// call throws.
        /// </summary>
        public bool HasData()
        {
            return readingCommData.Count != 0;
        }

        public Byte[] PeekRemainingData()
        {
            if (!startReading)
                throw new Exception("PeekRemainingData cannot be called before StartReading.");

            Byte[] data = new Byte[readingCommData.Count];
            // Stack.CopyTo copies in pop order, so the result matches what ReadData would return
            // next. Nothing is consumed.
            readingCommData.CopyTo(data, 0);

            return data;
        }
    }
}
