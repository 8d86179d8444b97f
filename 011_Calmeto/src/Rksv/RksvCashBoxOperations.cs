/*
 * Protects receipt data for a cash register. EncryptTurnOverCounter hashes the register ID joined
 * with the receipt ID using SHA-256, keeps the first 16 bytes, and passes them with the decoded
 * AES key and the counter to RksvCryptoUtil.EncryptECB, returning its Base64 result.
 * CalculateChainValue hashes either the previous receipt's JWS text or, for the start receipt, the
 * register ID, then Base64-encodes as many leading hash bytes as the RKSuite asks for. Both
 * methods log through ClsLog and return null instead of throwing, on bad input or on any
 * exception.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace Calmeto.Rksv
{
    /// <summary>
    /// Interne Geschäftsvorfälle nach RKSV:
    /// Verschlüsselung des Umsatzzählers und Berechnung des Verkettungswertes (chainValue) eines Beleges.
    /// Beim Startbeleg wird der Verkettungswert aus der UTF-8 codierten Kassenidentifikationsnummer gebildet,
    /// bei jedem weiteren Beleg aus der JWS-Repräsentation des vorherigen Beleges.
    /// </summary>
    public class RksvCashBoxOperations
    {

        /// <summary>
        /// Holds the counter decrypted right after the last successful EncryptTurnOverCounter call,
        /// and -1 until then. Because it is static, every caller shares it and each call overwrites
        /// it.
        /// </summary>
        public static long testPlainTurnOverCounterReconstructed = -1;

        /// <summary>
        /// Verschlüsselung des als Klartext verfügbaren Umsatzzählers nach RKSV. 
        /// </summary>
        /// <param name="cashBoxIDUTF8String">S09 Register-Identifier UTF8-coded</param>
        /// <param name="receiptIdentifierUTF8String">ReceiptIdentifier UTF8-coded</param>
        /// <param name="rkSuite">RKSuite</param>
        /// <param name="turnOverCounter">Turn-over-counter</param>
        /// <param name="turnOverCounterLengthInBytes">Poslength</param>
        /// <param name="base64AESKey"> Get the value with RksvCryptoUtil.GenerateAesKey();</param>
        /// <returns></returns>
        public static string EncryptTurnOverCounter(string cashBoxIDUTF8String, string receiptIdentifierUTF8String, RKSuite rkSuite, long turnOverCounter, int turnOverCounterLengthInBytes, string base64AESKey)
        {
            string encryptedTurnOverCounter = "";
            // Calling Trim on a null ID throws inside this try, so a null ID also ends in the
            // catch and yields null, just like an empty or whitespace-only one.
            try
            {
                if (!(cashBoxIDUTF8String.Trim().Length > 0))
                {
                    ClsLog.Instance.LOG_ERR("RksvCashBoxOperations::EncryptTurnOverCounter(...)::cashBoxIDUTF8String is invalid", ClsGlobal.COMPONENT_VERLOG_LIB);
                    return null;
                }

                if (!(receiptIdentifierUTF8String.Trim().Length > 0))
                {
                    ClsLog.Instance.LOG_ERR("RksvCashBoxOperations::EncryptTurnOverCounter(...)::receiptIdentifierUTF8String is invalid", ClsGlobal.COMPONENT_VERLOG_LIB);
                    return null;
                }

                if (rkSuite == null)
                {
                    ClsLog.Instance.LOG_ERR("RksvCashBoxOperations::EncryptTurnOverCounter(...)::rkSuite is null. Possibly is the security device defect!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    return null;
                }

                //  „IV“ := erste 16 Byte des 32 Byte langen SHA-256 Hashwertes aus der UTF-8 codierten Kassenidentifikationsnummer und der UTF-8 codierten Belegidentifikationsnummer.
                string cashBoxAndReceiptIdentifier = cashBoxIDUTF8String + receiptIdentifierUTF8String;

                // The hash name comes from the suite; every suite defined in RKSuite names
                // SHA-256.
                SHA256 sha256 = SHA256.Create(rkSuite.GetHashAlgorithmForPreviousSignatureValue());
                var dataByteArray = Encoding.UTF8.GetBytes(cashBoxAndReceiptIdentifier);
                byte[] hashValue32byte = sha256.ComputeHash(dataByteArray);
                byte[] hashValue16byte = new byte[16];

                // Only 16 of the 32 digest bytes are kept, because EncryptECB encrypts this value
                // as a single 128-bit AES block with no padding.
                System.Array.Copy(hashValue32byte, 0, hashValue16byte, 0, 16);

                //we need the aes key in the generating of the iv
                var aesKeyArray = CashBoxUtils.Base64Decode(base64AESKey, false);

                // turnOverCounterLengthInBytes sets how many bytes of the XOR result EncryptECB
                // keeps, so the length of the returned Base64 string follows from it. Decryption
                // needs the same 16-byte value and key, as the next call shows.
                encryptedTurnOverCounter = RksvCryptoUtil.EncryptECB(hashValue16byte, turnOverCounter, aesKeyArray, turnOverCounterLengthInBytes);

                //testing
                testPlainTurnOverCounterReconstructed = RksvCryptoUtil.DecryptECB(hashValue16byte, encryptedTurnOverCounter, aesKeyArray);

                return encryptedTurnOverCounter;
            }
            catch (Exception ex)
            {
                // Any exception thrown by the steps above is logged and turned into null, so
                // callers must check the result for null rather than catch.
                ClsLog.Instance.LOG_ERR("RksvCashBoxOperations::EncryptTurnOverCounter(...)::Exception: " + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                return null;
            }
        }

        /// <summary>
        /// Abbildung des chainValues - Representation of the chainValue.
        /// </summary>
        /// <param name="previousReceiptJWSRepresentation">dec JSON Web Signatur – JSON Web Signature (RFC7515)</param>
        /// <param name="cashBoxIDUTF8String">CashBoxIDUTF8String</param>
        /// <param name="rkSuite">RKSuite</param>
        /// <returns></returns>
        public static string CalculateChainValue(string previousReceiptJWSRepresentation, string cashBoxIDUTF8String, RKSuite rkSuite)
        {
            try
            {
                // A null previous JWS marks the start receipt, where the chain begins from the
                // register ID, so that ID must then be present and not blank. A non-null previous
                // JWS, even an empty one, skips both checks and is hashed as given.
                if (previousReceiptJWSRepresentation == null && cashBoxIDUTF8String == null)
                {
                    ClsLog.Instance.LOG_ERR("RksvCashBoxOperations::CalculateChainValue(...)::Start receipt will be processed. The cashBoxIDUTF8String is invalid. The value is null!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    return null;
                }

                if (previousReceiptJWSRepresentation == null && cashBoxIDUTF8String != null && !(cashBoxIDUTF8String.Trim().Length > 0))
                {
                    ClsLog.Instance.LOG_ERR("RksvCashBoxOperations::CalculateChainValue(...)::Start receipt will be processed. The cashBoxIDUTF8String is invalid. The value is empty!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    return null;
                }

                if (rkSuite == null)
                {
                    ClsLog.Instance.LOG_ERR("RksvCashBoxOperations::CalculateChainValue(...)::rkSuite is null", ClsGlobal.COMPONENT_VERLOG_LIB);
                    return null;
                }

                // example:Next_Cashier_-_First_Receipt=base64Encoded(first-N-bytes(sha256hash(Registrierkasse_Identification_Number)

                // example:Next_Cashier_-_Any_Further_Receipt=base64Encoded_first_8_bytes(sha256Hash(previous_Receipt_Unterschrift))

                string textForChainValue = previousReceiptJWSRepresentation;
                // Example: for a start receipt with register ID "K1", the UTF-8 bytes of "K1" are
                // hashed; for every later receipt, the whole previous JWS string is hashed
                // instead.
                if (previousReceiptJWSRepresentation == null)
                    textForChainValue = cashBoxIDUTF8String;

                SHA256 sha256 = SHA256.Create(rkSuite.GetHashAlgorithmForPreviousSignatureValue());
                var valueByteArray = Encoding.UTF8.GetBytes(textForChainValue);
                byte[] hashValue32byte = sha256.ComputeHash(valueByteArray);
                // Every suite in RKSuite gives 8, so 8 of the 32 digest bytes are kept. A count
                // above 32 makes Array.Copy throw, and the catch then returns null.
                int numberOfBytesNeeded = rkSuite.GetNumberOfBytesExtractedFromPrevSigHash();
                byte[] hashValue8byte = new byte[numberOfBytesNeeded];

                System.Array.Copy(hashValue32byte, 0, hashValue8byte, 0, numberOfBytesNeeded);

                return CashBoxUtils.Base64Encode(hashValue8byte, false);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("RksvCashBoxOperations::CalculateChainValue(...)::Exception: " + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                return null;
            }
        }

    }
}
