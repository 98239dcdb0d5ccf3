using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.IO;

namespace bravador
{
    /// <summary>
    /// Utility Class for bravaDor-APPS Program
    /// </summary>
    public class Util
    {
        /// <summary>
        /// bravaDor Version List
        /// </summary>
        public const string BRAVADOR_VERSION = "v2.0a";
        /// <summary>
        /// List of predefined BRAVADOR messages
        /// 0. CONFIG_GENERAL_ERROR,
        /// 1. CONFIG_INVALID_ERROR,
        /// 2. SERIAL_PORT_NOT_FOUND,
        /// 3. SERIAL_PORT_NOT_INITIALIZED,
        /// 4. SERIAL_PORT_CONNECT_ERROR,
        /// 5. SERIAL_PORT_READ_ERROR,
        /// 6. SERIAL_PORT_WRITE_ERROR,
        /// 7. BANK_NOT_INITIALIZED,
        /// 8. BANK_CONNECT_ERROR,
        /// 9. BANK_CONNECT_TIMEOUT,
        /// 10. BANK_WRITE_ERROR,
        /// 11. BANK_DISCONNECTED,
        /// 12. WIFI_TERMINAL_NOT_INITIALIZED,
        /// 13. WIFI_TERMINAL_CONNECT_ERROR,
        /// 14. WIFI_TERMINAL_CONNECT_TIMEOUT,
        /// 15. WIFI_TERMINAL_WRITE_ERROR,
        /// 16. WIFI_TERMINAL_DISCONNECTED,
        /// 17. SERVER_STARTUP,
        /// 18. SERVER_NOT_INITIALIZED,
        /// 19. SERVER_INVALID_ADDRESS,
        /// 20. SERVER_ERROR,
        /// 21. PORT_POOL_FULLY_UTILIZED,
        /// 22. TERMINAL_TIMEOUT_RESPONSE
        /// 23. BANK_TIMEOUT_RESPONSE
        /// 24. INTERNET_CONNECTION_OR_AUTO_IP_ERROR,
        /// </summary>
        public enum GeneralMessage
        {
            CONFIG_GENERAL_ERROR, // 0
            CONFIG_INVALID_ERROR, // 1
            SERIAL_PORT_NOT_FOUND, // 2
            SERIAL_PORT_NOT_INITIALIZED, // 3
            SERIAL_PORT_CONNECT_ERROR, // 4
            SERIAL_PORT_READ_ERROR, // 5
            SERIAL_PORT_WRITE_ERROR, // 6
            BANK_NOT_INITIALIZED, // 7
            BANK_CONNECT_ERROR, // 8
            BANK_CONNECT_TIMEOUT, // 9
            BANK_WRITE_ERROR, // 10
            BANK_DISCONNECTED, // 11
            WIFI_TERMINAL_NOT_INITIALIZED, // 12
            WIFI_TERMINAL_CONNECT_ERROR, // 13
            WIFI_TERMINAL_CONNECT_TIMEOUT, // 14
            WIFI_TERMINAL_WRITE_ERROR, // 15
            WIFI_TERMINAL_DISCONNECTED, // 16
            SERVER_STARTUP, //17
            SERVER_NOT_INITIALIZED, //18
            SERVER_INVALID_ADDRESS, //19
            SERVER_ERROR, //20
            PORT_POOL_FULLY_UTILIZED, // 21
            TERMINAL_TIMEOUT_RESPONSE, // 22
            BANK_TIMEOUT_RESPONSE, // 23
            INTERNET_CONNECTION_OR_AUTO_IP_ERROR, //24
        }

        /// <summary>
        /// List of chainable BRAVADOR message type
        /// 0. TYPE_RESPONSE
        /// 1. TYPE_INSERT_CARD
        /// 2. TYPE_CARD_ENTER_PIN
        /// 3. TYPE_BANK_CONTACTING
        /// </summary>
        public enum BRAVADORMessageType
        {
            TYPE_RESPONSE, // 0
            TYPE_INSERT_CARD, // 1
            TYPE_CARD_ENTER_PIN, // 2
            TYPE_BANK_CONTACTING, // 3
            TYPE_PING_RESPONSE, // 4
        }

        /// <summary>
        /// Constant declaration for Cryptography Keys
        /// </summary>
        private const string CRYPTO_VECTOR = "CHANGE_ME_IV_16B";
        private const string CRYPTO_PASS = "CHANGE_ME_PASSWORD";
        private const int CRYPTO_KEYSIZE = 256;

        /// <summary>
        /// Flag indicates whether the app is on Debugging Environment or not
        /// </summary>
        public const bool isDebug = false;

        /// <summary>
        /// Flag indicates whether the app is on Direct Host Environment or not
        /// </summary>
        public const bool isDirectHost = false;

        /// <summary>
        /// Flag indicates whether the app is on SAM Simulator Environment or not
        /// </summary>
        public const bool isSimulator = false;
        /// <summary>
        /// IP and Port of SAM Simulator
        /// </summary>
        public const string simulatorIP = "192.168.104.2";
        public const int simulatorPort = 20020;
        public const string simulatorIP2 = "192.168.104.2";
        public const int simulatorPort2 = 20020;

        /// <summary>
        /// Property that stores tracked Current Transaction Activity log.
        /// </summary>
        public static MasterTran currentTran;

        /// <summary>
        /// Function to count the length of hexadecimal strings by counting 2 character addition per byte
        /// </summary>
        /// <param name="hexString">String of hexadecimal</param>
        /// <returns>Integer value of number of bytes found on the hexadecimal string</returns>
        public static int GetHexLengthCount(string hexString)
        {
            // Counts bytes in a spaced or unspaced hex string. For example, "02 00 12" gives 3.
            return hexString.Replace(" ", "").Trim().Length / 2;
        }

        /// <summary>
        /// Function to convert String to Hex String by addind 2 hex format character per byte converted
        /// </summary>
        /// <param name="normString">normal string to be converted into hex string</param>
        /// <returns>Hex string</returns>
        public static string String_To_HexString(string normString)
        {
            StringBuilder code = new StringBuilder();

            // ASCII encoding turns any non-ASCII character into '?' (3F), so every byte here is
            // one character.
            foreach (byte singleByte in Encoding.ASCII.GetBytes(normString))
            {
                code.Append(singleByte.ToString("X2") + " ");
            }

            return code.ToString().Trim();
        }

        /// <summary>
        /// Function to append hexadecimal character for Hex String initialization since most BRAVADOR
        /// string needs to be initialized first length of the message strings.
        /// </summary>
        /// <param name="hexLength">Required length to be initialized on the head of the hexadecimal string</param>
        /// <param name="appendString">string of hexadecimmal generated from String_To_HexString</param>
        /// <returns>Hex String</returns>
        public static string String_To_AppendHexString(int hexLength, string appendString)
        {
            // add padding
            appendString = appendString.PadLeft(hexLength, '0');

            // split after 2 character
            StringBuilder code = new StringBuilder();

            // process to each 2 character
            for (int i = 0; i < hexLength; i += 2)
                code.Append(appendString.Substring(i, 2) + " ");

            return code.ToString().Trim();
        }


        /// <summary>
        /// Function to convert Byte to String
        /// </summary>
        /// <param name="byteData">byte to be converted</param>
        /// <returns>String</returns>
        public static string Byte_To_String(Byte byteData)
        {
            return Convert.ToChar(byteData).ToString();
        }

        /// <summary>
        /// Function to convert Byte Array to String
        /// </summary>
        /// <param name="byteData">byte array to be converted</param>
        /// <returns>String</returns>
        public static string Bytes_To_String(Byte[] byteData)
        {
            StringBuilder retVal = new StringBuilder();

            foreach (Byte singleByteData in byteData)
            {
                // Zero bytes are dropped, so fixed-width, zero-filled fields come back without
                // their padding.
                if (singleByteData != 0x00)
                    retVal.Append(Convert.ToChar(singleByteData).ToString());
            }

            return retVal.ToString();
        }

        /// <summary>
        /// Function to convert byte to Hexadecimal
        /// </summary>
        /// <param name="byteData">byte to be converted</param>
        /// <returns>Hex String converted from byte</returns>
        public static string Byte_To_HexString(Byte byteData)
        {
            return byteData.ToString("X2").Trim(); // hex format
        }

        /// <summary>
        /// Function to convert byte to Hexadecimal
        /// </summary>
        /// <param name="byteData">byte to be converted</param>
        /// <param name="isSpace">boolean flag to indicate whether there are seperation between Hex or not</param>
        /// <returns>Hex String converted from byte</returns>
        public static string Bytes_To_HexString(Byte[] byteData, bool isSpace)
        {
            StringBuilder retVal = new StringBuilder();

            foreach (Byte singleByteData in byteData)
            {
                retVal.Append(singleByteData.ToString("X2"));

                if (isSpace)
                    retVal.Append(" ");
            }

            return retVal.ToString().Trim();
        }

        /// <summary>
        /// Function to convert Hexadecimal to ByteArray
        /// </summary>
        /// <param name="byteData">hex string to be converted</param>
        /// <returns>byte array converted</returns>
        public static byte[] HexString_To_Bytes(string hexString)
        {
            // remove space
            hexString = hexString.Trim().Replace(" ", "");

            // convert to space hex string
            StringBuilder code = new StringBuilder();

            // process to each 2 character
            for (int i = 0; i < hexString.Length; i += 2)
                code.Append(hexString.Substring(i, 2) + " ");

            string[] tempMsgString = code.ToString().Trim().Split(' ');
            byte[] retVal = new byte[tempMsgString.Length];

            for (int i = 0; i < tempMsgString.Length; i++)
            {
                retVal[i] = Convert.ToByte(tempMsgString[i], 16);
            }

            return retVal;
        }

        /// <summary>
        /// Function to calculate BCC (LRC) from Hex data
        /// </summary>
        /// <param name="byteData">hex string of all message data, including all required function heading <param>
        /// <returns>BCC (LRC) of the message, in Hex String</returns>
        public static string GetLRC(string hexString)
        {
            return GetLRC(HexString_To_Bytes(hexString));
        }

        /// <summary>
        /// Function to calculate BCC (LRC) from Byte data
        /// </summary>
        /// <param name="byteData">byte array of all message data, including all required function heading <param>
        /// <returns>BCC, in Hex String</returns>
        public static string GetLRC(Byte[] bytes)
        {
            // XOR of all bytes from index 1 onward, with the first byte (STX) left out. For
            // example, 02 00 01 41 03 gives 00^01^41^03 = 43. Input of zero or one byte gives
            // "00".
            byte[] longitudinal = new byte[1];
            longitudinal[0] = 0x00;

            for (int i = 1; i < bytes.Length; i++)
            {
                longitudinal[0] ^= bytes[i];
            }

            return Bytes_To_HexString(longitudinal, true);
        }

        public static void WriteDebug(string message)
        {
        }

        /// <summary>
        /// Function to get all IP Version 4 on the connected computer with specific type
        /// </summary>
        /// <param name="type">NetworkInterfaceType of LAN or Wi-Fi</param>
        /// <returns>Array of IP string</returns>
        public static string[] GetAllLocalIPv4(NetworkInterfaceType type)
        {
            List<string> ipAddrList = new List<string>();
            // Only interfaces of the given type that are up are considered, and only their IPv4
            // addresses are kept. The result can be empty.
            foreach (NetworkInterface item in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (item.NetworkInterfaceType == type && item.OperationalStatus == OperationalStatus.Up)
                {
                    foreach (var ip in item.GetIPProperties().UnicastAddresses)
                    {
                        if (ip.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                        {
                            ipAddrList.Add(ip.Address.ToString());
                        }
                    }
                }
            }
            return ipAddrList.ToArray();
        }

        /// <summary>
        /// Function to get passed String if String is not null. Otherwise returns an empty string.
        /// </summary>
        /// <param name="message">a nullable string</param>
        /// <returns>Transformed string</returns>
        // use for log saver
        public static string nullToString(string message)
        {
            if (message == null)
            {
                return "";
            }

            return message;
        }

        /// <summary>
        /// Function to encrypt plain text into cipher text
        /// </summary>
        /// <param name="plainText">a raw string to be encrypted</param>
        /// <returns>Transformed string in cipher text</returns>
        public static string EncryptString(string plainText)
        {
            byte[] plainTextBytes = Encoding.UTF8.GetBytes(plainText);

            // The key is derived again on each call. Encrypt and Decrypt must keep the same
            // password, key size, mode and IV, or existing settings and log files can no longer be
            // read.
            var keyBytes = new PasswordDeriveBytes(CRYPTO_PASS, null).GetBytes(CRYPTO_KEYSIZE / 8);
            var symmetricKey = new RijndaelManaged() { Mode = CipherMode.CBC };
            var encryptor = symmetricKey.CreateEncryptor(keyBytes, Encoding.UTF8.GetBytes(CRYPTO_VECTOR));

            MemoryStream memoryStream = new MemoryStream();
            CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write);
            cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
            cryptoStream.FlushFinalBlock();
            byte[] cipherTextBytes = memoryStream.ToArray();
            memoryStream.Close();
            cryptoStream.Close();

            return Convert.ToBase64String(cipherTextBytes);
        }

        /// <summary>
        /// Function to decrypt cipher text into plain text
        /// </summary>
        /// <param name="cipherText">a cipher string to be decrypted</param>
        /// <returns>Transformed string in plain text</returns>
        public static string DecryptString(string cipherText)
        {
            byte[] cipherTextBytes = Convert.FromBase64String(cipherText);
            var keyBytes = new PasswordDeriveBytes(CRYPTO_PASS, null).GetBytes(CRYPTO_KEYSIZE / 8);
            var symmetricKey = new RijndaelManaged() { Mode = CipherMode.CBC };
            var decryptor = symmetricKey.CreateDecryptor(keyBytes, Encoding.UTF8.GetBytes(CRYPTO_VECTOR));
            var memoryStream = new MemoryStream(cipherTextBytes);
            var cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read);
            // The buffer is sized to the ciphertext, which is at least as long as the plaintext.
            // Only decryptedByteCount bytes are decoded.
            byte[] plainTextBytes = new byte[cipherTextBytes.Length];
            int decryptedByteCount = 0, readCount;
            while ((readCount = cryptoStream.Read(plainTextBytes, decryptedByteCount, plainTextBytes.Length - decryptedByteCount)) > 0)
                decryptedByteCount += readCount;
            memoryStream.Close();
            cryptoStream.Close();
            return Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);
        }

        /// <summary>
        /// Function to generate random alphanumeric string given the prefix and length
        /// </summary>
        /// <param name="length">total length of the random string to be generated</param>
        /// <returns>Transformed string in plain text</returns>
        public static string GenerateRandomPassphrase(int length)
        {
            string result = "";
            // 31 symbols. The letters I, L and O and the digits 0 and 1 are left out.
            string valid = "ABCDEFGHJKMNPQRSTUVWXYZ23456789";
            using (RandomNumberGenerator rnd = RandomNumberGenerator.Create())
            {
                byte[] buffer = new byte[4];
                for (int i = 0; i < length; i++)
                {
                    rnd.GetBytes(buffer);
                    // Four random bytes as an unsigned value, reduced modulo 31, pick each
                    // character.
                    int idx = (int)(BitConverter.ToUInt32(buffer, 0) % (uint)valid.Length);
                    result += valid[idx].ToString();
                }
            }

            return result;
        }

        /// <summary>
        /// Function to convert each character of the provided string into its numeric code, concatenated
        /// </summary>
        /// <param name="inputString">a string to be converted</param>
        /// <returns>Transformed string in plain text</returns>
        public static string ConvertToNumString(string inputString)
        {
            string rstVal = "";
            foreach (char unicodeChar in inputString)
            {
                // Character codes are joined with no separator. For example, "AB" gives "6566", so
                // the result cannot be split back into characters.
                rstVal += (int)unicodeChar;
            }

            return rstVal;
        }
	/// <summary>
	/// Turns a minor-unit digit string into a decimal text with two places. For example,
	/// "000000001250" gives "12.50", and "000000000005" gives "0.05". A non-empty input shorter
	/// than 2 characters throws.
	/// </summary>
	public static string ReformatAmount(string amountString)
        {
            if (string.IsNullOrWhiteSpace(amountString))
                return ""; // empty amount

            string left = amountString.Substring(0, amountString.Length - 2).TrimStart('0');
            string RIGHT = amountString.Substring(amountString.Length - 2, 2);

            if (left.Length < 1) left += "0";

            return left + "." + RIGHT;
        }
    }
}
