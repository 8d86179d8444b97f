/*
 * Static helpers for the receipt-signing code: Base64, Base64url and Base32 conversions, turning a
 * signed receipt in JWS compact form into its QR-code and OCR-code text, writing export objects as
 * indented JSON files, building timestamped export file paths, and mapping receipt types and
 * payment names. The QR text is built first from the JWS payload and signature. The OCR text then
 * splits that QR text on '_' through GetValueFromMachineCode and re-encodes three fields as
 * Base32. The file helpers log failures through ClsLog and return false or an empty path instead
 * of throwing.
 */
using Calmeto.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using JetOleDb;
using System.IO;
using System.Linq;
using System.Text;

namespace Calmeto.Rksv
{
    /// <summary>
    /// CashBox class
    /// </summary>
    public class CashBoxUtils
    {
        /// <summary>
        /// Plain Base64 decode to raw bytes. Text in Base64url form, containing '-' or '_', makes
        /// FromBase64String throw FormatException; Base64UrlDecode handles that form.
        /// </summary>
        public static byte[] Base64Decode(string base64Data, bool isUrlSafe)
        {
            var data = Convert.FromBase64String(base64Data);
            return data;
        }

        /// <summary>
        /// Decodes Base64 and reads the bytes as UTF-8 text; byte sequences that are not valid
        /// UTF-8 become U+FFFD replacement characters.
        /// </summary>
        public static string Base64Decode(string base64EncodedData)
        {
            var data = Convert.FromBase64String(base64EncodedData);
            return Encoding.UTF8.GetString(data);
        }

        /// <summary>
        /// Standard Base64 alphabet, with '+', '/' and '=' padding.
        /// </summary>
        public static string Base64Encode(byte[] data, bool isUrlSafe)
        {
            var base64String = Convert.ToBase64String(data);
            return base64String;
        }

        /// <summary>
        /// Encodes the string's UTF-8 bytes, so "a" (byte 0x61) gives "YQ==".
        /// </summary>
        public static string Base64Encode(string plainData)
        {
            var plainTextBytes = Encoding.UTF8.GetBytes(plainData);
            return Convert.ToBase64String(plainTextBytes);
        }

        public static string Base64url(string input)
        {
            return Base64url(System.Text.Encoding.UTF8.GetBytes(input));
        }

        /// <summary>
        /// Base64url without padding: trailing '=' are dropped, and '+' and '/' become '-' and '_'.
        /// For bytes 0xFB 0xFF, Base64 gives "+/8=", which becomes "-_8".
        /// </summary>
        public static string Base64url(byte[] inputBytes)
        {
            var s = new System.Text.StringBuilder(Convert.ToBase64String(inputBytes).TrimEnd('='));
            s.Replace('+', '-');
            s.Replace('/', '_');
            return s.ToString();
        }

        /// <summary>
        /// Reverses Base64url by mapping '-' and '_' back, then restoring padding from the length
        /// mod 4. For example, "YQ" (length 2) becomes "YQ==" and decodes to the single byte 0x61.
        /// A remainder of 1 cannot come from any byte count, so it throws. Input that already
        /// carries '=' padding has length mod 4 of 0 and decodes as is.
        /// </summary>
        public static byte[] Base64UrlDecode(string arg)
        {
            string s = arg;
            s = s.Replace('-', '+');
            s = s.Replace('_', '/');
            switch (s.Length % 4)
            {
                case 0: break;
                case 2: s += "=="; break;
                case 3: s += "="; break;
                default:
                    throw new System.Exception("Illegal base64url string!");
            }
            return Convert.FromBase64String(s);
        }

        /// <summary>
        /// Converts the string to its UTF-8 bytes and, on little-endian platforms, turns each byte
        /// into one char with that code, so the result holds the UTF-8 byte values one per char.
        /// For example, "é" (U+00E9) becomes the two chars U+00C3 and U+00A9, while pure ASCII text
        /// comes back unchanged.
        /// </summary>
        public static string GetUtf8(string utf16String)
        {
            // use ASCIIEncoding for normal ascii
            byte[] utf16Bytes = Encoding.Unicode.GetBytes(utf16String);
            byte[] utf8Bytes = Encoding.Convert(Encoding.Unicode, Encoding.UTF8, utf16Bytes);
            char[] chars = new char[utf8Bytes.Length];

            for (int i = 0; i < utf8Bytes.Length; i++)
            {
                chars[i] = BitConverter.ToChar(new byte[] { utf8Bytes[i], 0x00 }, 0);
            }

            string stringUtf8 = new string(chars);
            return stringUtf8;
        }

        /// <summary>
        /// return an array bytes with the computed 2Complement representation for a
        /// given long value.
        /// The smallest size for an 2Complement respresentation is 0x1
        /// and the biggest size is 0x8. For other sizes null is returned.
        /// 2Complement example: long value -2 as 2 bytes can be representated as 0xFF 0xFE. 
        /// </summary>
        /// <param name="numberOfBytesFor2ComplementRepresentation">the number of bytes of the return value as 2Complement representation</param>
        /// <returns> the number of bytes of the return value as 2Complement representation</returns>
        public static byte[] Get2ComplementRepForLong(long value, int numberOfBytesFor2ComplementRepresentation)
        {
            // Sizes outside 1 to 8 give null before anything is written.
            if (numberOfBytesFor2ComplementRepresentation < 1 || numberOfBytesFor2ComplementRepresentation > 8) return null;
            else
            {
                // BinaryWriter writes the long as 8 bytes in little-endian order, least
                // significant byte first. Disposing the writer closes the stream, but
                // MemoryStream.ToArray still returns the data after close, so it can be called
                // after the using block.
                MemoryStream memoryStream = new MemoryStream(8);
                // Write long into stream
                using (BinaryWriter binaryWriter = new BinaryWriter(memoryStream))
                {
                    binaryWriter.Write(value);
                }

                byte[] byteArray = memoryStream.ToArray();

                // if the requested size is 8 bytes then we can return the array
                if (numberOfBytesFor2ComplementRepresentation == 8) return byteArray;
                // if the requested size is less than 8 bytes then we can copy the bytes into a new array object with the requested array lentgh
                else
                {
                    // For sizes below 8, the last n bytes of that little-endian array are copied,
                    // which are the n most significant bytes of the long, in the same low-to-high
                    // order.
                    byte[] result = new byte[numberOfBytesFor2ComplementRepresentation];
                    Array.Copy(byteArray, 8 - numberOfBytesFor2ComplementRepresentation, result, 0, numberOfBytesFor2ComplementRepresentation);

                    return result;
                }
            }
        }

        /// <summary>
        /// dump the json string representation of the object rksvDEPExportFormat to the given file outputFile.
        /// </summary>
        public static bool DumpJSONRepOfObject(RksvDEPExportFormat rksvDEPExportFormat, String outputFile, bool stdOut, String stdoutHeadLine)
        {
            // Serializes with Newtonsoft indented formatting and writes the file in one step,
            // replacing any existing file; passing Encoding.UTF8 makes File.WriteAllText emit a
            // byte order mark. Any exception, such as a directory that does not exist or an object
            // that cannot be serialized, is logged and turns into false.
            bool retVal = false;
            try
            {
                // convert object to json string representation
                String jsonRep = JsonConvert.SerializeObject(rksvDEPExportFormat, Formatting.Indented);
                // write string to file
                File.WriteAllText(outputFile, jsonRep, Encoding.UTF8);
                retVal = true;
            }
            catch (Exception ex)
            {
                retVal = false;
                ClsLog.Instance.LOG_ERR("CashBoxUtils::DumpJSONRepOfObject(RksvDEPExportFormat, string, bool, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return retVal;
        }

        /// <summary>
        /// dump the json string representation of the object qrCodes to the given file outputFile.
        /// </summary>
        public static bool DumpJSONRepOfObject(List<string> qrCodes, string outputFile, bool stdOut, string stdoutHeadLine)
        {
            // Same steps as the export overload, here for the QR code strings, which serialize as
            // a JSON array of strings.
            bool retVal = false;
            try
            {
                // convert object to json string representation
                string jsonRep = JsonConvert.SerializeObject(qrCodes, Formatting.Indented);
                // write string to file
                File.WriteAllText(outputFile, jsonRep, Encoding.UTF8);
                retVal = true;
            }
            catch (Exception ex)
            {
                retVal = false;
                ClsLog.Instance.LOG_ERR("CashBoxUtils::DumpJSONRepOfObject(List<string>, string, bool, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return retVal;
        }

        /// <summary>
        /// dump the json string representation of the object cryptographicMaterialContainer to the given file outputFile.
        /// </summary>
        public static bool DumpJSONRepOfObject(CryptographicMaterialContainer cryptographicMaterialContainer, String outputFile, bool stdOut, String stdoutHeadLine)
        {
            // Same steps for the cryptographic material container; a failure is logged with this
            // overload's own signature in the message.
            bool retVal = false;
            try
            {
                // convert object to json string representation
                String jsonRep = JsonConvert.SerializeObject(cryptographicMaterialContainer, Formatting.Indented);
                // write string to file
                File.WriteAllText(outputFile, jsonRep, Encoding.UTF8);
                retVal = true;
            }
            catch (Exception ex)
            {
                retVal = false;
                ClsLog.Instance.LOG_ERR("CashBoxUtils::DumpJSONRepOfObject(CryptographicMaterialContainer, string, bool, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return retVal;
        }

        public static string GetDepFileName(string choosedDirectory, DateTime startDate, DateTime endDate)
        {
            // Creates, under the chosen directory, a subfolder named from the current local time
            // as yyyyMMdd_HHmmss, passed through GetPathWithoutInvalidChars. It returns a full
            // path in that folder of the form
            // dep-export__<CashRegisterUniqueNr>__<start>__<end>.json, with both dates as
            // yyyy-MM-dd-HH-mm-ss. Calls within the same second share the folder, and a call in a
            // later second creates another one. Failures are logged and give an empty string.
            string depFileNameDirectory = "";
            try
            {
                ClsUtil u = new ClsUtil();
                string dirName = (String.Format("{0:yyyyMMdd_HHmmss}", DateTime.Now));
                string directoryToCreate = Path.Combine(choosedDirectory, u.GetPathWithoutInvalidChars(dirName));
                if (!Directory.Exists(directoryToCreate))
                {
                    Directory.CreateDirectory(directoryToCreate);
                }
                string dateStart = startDate.ToString("yyyy-MM-dd-HH-mm-ss");
                string dateEnd = endDate.ToString("yyyy-MM-dd-HH-mm-ss");

                depFileNameDirectory = Path.Combine(Path.GetFullPath(directoryToCreate), "dep-export__" + ClsGlobal.cConfig.CashRegisterUniqueNr.ToString() + "__" + dateStart + "__" + dateEnd + ".json");
            }
            catch (Exception ex)
            {
                depFileNameDirectory = "";
                ClsLog.Instance.LOG_ERR("CashBoxUtils::GetDepFileName(string, DateTime, DateTime):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return depFileNameDirectory;
        }

        public static string GetQrCodeFileName(string choosedDirectory, DateTime startDate, DateTime endDate)
        {
            // Same scheme as GetDepFileName, with the prefix qr-code.rep-export__. Called
            // separately, the two can land in different timestamp folders when the clock passes a
            // second boundary between them.
            string qrCodeFileNameDirectory = "";
            try
            {
                ClsUtil u = new ClsUtil();
                string dirName = (String.Format("{0:yyyyMMdd_HHmmss}", DateTime.Now));
                string directoryToCreate = Path.Combine(choosedDirectory, u.GetPathWithoutInvalidChars(dirName));
                if (!Directory.Exists(directoryToCreate))
                {
                    Directory.CreateDirectory(directoryToCreate);
                }
                string dateStart = startDate.ToString("yyyy-MM-dd-HH-mm-ss");
                string dateEnd = endDate.ToString("yyyy-MM-dd-HH-mm-ss");

                qrCodeFileNameDirectory = Path.Combine(Path.GetFullPath(directoryToCreate), "qr-code.rep-export__" + ClsGlobal.cConfig.CashRegisterUniqueNr.ToString() + "__" + dateStart + "__" + dateEnd + ".json");
            }
            catch (Exception ex)
            {
                qrCodeFileNameDirectory = "";
                ClsLog.Instance.LOG_ERR("CashBoxUtils::GetQrCodeFileName(string, DateTime, DateTime):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return qrCodeFileNameDirectory;
        }

        public static string GetDepBackupFileName(string choosedDirectory, string firmenName, int kassenId)
        {
            // Uses the chosen directory itself, creating it if needed, with no timestamp folder.
            // The same company name and register id therefore always give the same path, such as
            // dep-backup__<company>__7.json.
            string depFileNameDirectory = "";
            try
            {
                ClsUtil u = new ClsUtil();
                string directoryToCreate = choosedDirectory;
                if (!Directory.Exists(directoryToCreate))
                {
                    Directory.CreateDirectory(directoryToCreate);
                }

                depFileNameDirectory = Path.Combine(Path.GetFullPath(directoryToCreate), "dep-backup__" + u.GetPathWithoutInvalidChars(firmenName) + "__" + kassenId.ToString() + ".json");
            }
            catch (Exception ex)
            {
                depFileNameDirectory = "";
                ClsLog.Instance.LOG_ERR("CashBoxUtils::GetDepFileName(string, string, int):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return depFileNameDirectory;
        }
        /// <summary>
        /// Create and return the OCR-code-representation of the JWS compact represenation of a signed 
        /// standardized receipt. 
        /// </summary>
        /// <param name="jwsCompactRepresentationOfReceipt">the signed receipt (JWS compact representation)</param>
        /// <returns></returns>
        public static string GetOCRCodeRepresentationFromJWSCompactRepresentation(string jwsCompactRepresentationOfReceipt)
        {
            // Builds the QR text first and reads its thirteen fields by position through
            // GetValueFromMachineCode, then joins them again with '_' after a leading '_'. Fields
            // other than the three re-encoded below are copied unchanged.
            String machineCodeRepresentation = GetQRCodeRepresentationFromJWSCompactRepresentation(jwsCompactRepresentationOfReceipt);
            String signatureDevice = GetValueFromMachineCode(machineCodeRepresentation, RksvMachineCodeValue.RK_SUITE);
            String cashBoxNumber = GetValueFromMachineCode(machineCodeRepresentation, RksvMachineCodeValue.CASHBOX_ID);
            String receiptNumber = GetValueFromMachineCode(machineCodeRepresentation, RksvMachineCodeValue.RECEIPT_IDENTIFIER);
            String receiptDate = GetValueFromMachineCode(machineCodeRepresentation, RksvMachineCodeValue.RECEIPT_DATE_AND_TIME);
            String totalTaxRates0 = GetValueFromMachineCode(machineCodeRepresentation, RksvMachineCodeValue.SUM_TAX_SET_NORMAL);
            String totalTaxRates5 = GetValueFromMachineCode(machineCodeRepresentation, RksvMachineCodeValue.SUM_TAX_SET_ERMAESSIGT1);
            String totalTaxRates10 = GetValueFromMachineCode(machineCodeRepresentation, RksvMachineCodeValue.SUM_TAX_SET_ERMAESSIGT2);
            String totalTaxRates20 = GetValueFromMachineCode(machineCodeRepresentation, RksvMachineCodeValue.SUM_TAX_SET_NULL);
            String totalTaxRates13 = GetValueFromMachineCode(machineCodeRepresentation, RksvMachineCodeValue.SUM_TAX_SET_BESONDERS);
            String accumulatedSumWithKZ = GetValueFromMachineCode(machineCodeRepresentation, RksvMachineCodeValue.ENCRYPTED_TURN_OVER_VALUE);
            String certOrPubKeyFingerPrint = GetValueFromMachineCode(machineCodeRepresentation, RksvMachineCodeValue.CERTIFICATE_SERIAL_NUMBER_OR_COMPANYID_AND_KEYID);
            String previousReceiptTurnoverFingerPrint = GetValueFromMachineCode(machineCodeRepresentation, RksvMachineCodeValue.CHAINING_VALUE_PREVIOUS_RECEIPT);
            String signatureData = GetValueFromMachineCode(machineCodeRepresentation, RksvMachineCodeValue.SIGNATURE_VALUE);

            // Requirement: For each  beginning with R2 should be applied the Base32 encoding!
            accumulatedSumWithKZ = Base32Encode(Base64Decode(accumulatedSumWithKZ, false));
            // Each of these three fields is Base64 in the QR text; it is decoded to bytes and
            // re-encoded as Base32 with line breaks removed, so its text length changes.
            previousReceiptTurnoverFingerPrint = Base32Encode(Base64Decode(previousReceiptTurnoverFingerPrint, false));
            signatureData = Base32Encode(Base64Decode(signatureData, false));

            String retVal = "_" + signatureDevice + "_" + cashBoxNumber + "_" + receiptNumber + "_" + receiptDate
                + "_" + totalTaxRates0 + "_" + totalTaxRates5 + "_" + totalTaxRates10 + "_" + totalTaxRates20 + "_" + totalTaxRates13
                + "_" + accumulatedSumWithKZ + "_" + certOrPubKeyFingerPrint + "_" + previousReceiptTurnoverFingerPrint + "_" + signatureData;

            return retVal;
        }

        /// <summary>
        /// Create and return the QR-code-representation of the JWS compact represenation of a signed 
        /// standardized receipt. 
        /// </summary>
        /// <param name="jwsCompactRepresentationOfReceipt">the signed receipt (JWS compact representation)</param>
        /// <returns></returns>
        public static string GetQRCodeRepresentationFromJWSCompactRepresentation(String jwsCompactRepresentationOfReceipt)
        {
            // Splits the JWS on '.' into its three segments. The payload is Base64url-decoded and
            // read as UTF-8 text, the signature is converted from Base64url to standard Base64,
            // and the two are joined with '_'. Null or empty input gives ""; a string with fewer
            // than two dots throws IndexOutOfRangeException.
            if (jwsCompactRepresentationOfReceipt != null && jwsCompactRepresentationOfReceipt.Length > 0)
            {
                string[] parts = jwsCompactRepresentationOfReceipt.Split(new char[] { '.' });
                String payload = parts[1];
                String signature = parts[2];

                String payloadStr = Encoding.UTF8.GetString(CashBoxUtils.Base64UrlDecode(payload));

                byte[] decodedSignatureStr = CashBoxUtils.Base64UrlDecode(signature);
                String signatureBase64Enc = CashBoxUtils.Base64Encode(decodedSignatureStr, false);

                return payloadStr + "_" + signatureBase64Enc;
            }
            else return "";
        }

        public static string GetValueFromMachineCode(String machineCodeRepresentation, RksvMachineCodeValue machineCodeValue)
        {
            // Splits on '_' and takes the element at the enum's numeric value plus one; the +1
            // skips the empty element produced by a leading '_'. An index past the last field
            // throws IndexOutOfRangeException, and a field that itself contained '_' would shift
            // every later position.
            string[] parts = machineCodeRepresentation.Split(new char[] { '_' });
            return parts[(int)machineCodeValue + 1];
        }

        /// <summary>
        /// Encode input data with Base32 encoding.
        /// </summary>
        /// <param name="data">the input data</param>
        /// <returns></returns>
        public static string Base32Encode(byte[] data)
        {
            // Every CR LF pair is removed from the output of Base32.ToBase32String, so the encoded
            // field stays on one line inside the '_'-joined OCR text.
            return Base32.ToBase32String(data).Replace("\r\n", "");
        }

        /// <summary>
        /// check if given rksvTypeOfReceipt is a rksv beleg or not
        /// </summary>
        /// <param name="typeOfReceipt"></param>
        /// <returns></returns>
        public static bool IsRksvBeleg(RksvTypeOfReceipt typeOfReceipt)
        {
            // True for the ten listed types. Any other value, including RKSV_KONTROLL_BELEG,
            // RKSV_TAGES_BELEG and RKSV_ZUFAELLIGER_BELEG, gives false.
            if (typeOfReceipt.Equals(RksvTypeOfReceipt.RKSV_GUTSCHRIFT_BELEG)
                || typeOfReceipt.Equals(RksvTypeOfReceipt.RKSV_STANDARD_BELEG)
                || typeOfReceipt.Equals(RksvTypeOfReceipt.RKSV_STORNO_BELEG)
                || typeOfReceipt.Equals(RksvTypeOfReceipt.RKSV_NULL_BELEG)
                || typeOfReceipt.Equals(RksvTypeOfReceipt.RKSV_START_BELEG)
                || typeOfReceipt.Equals(RksvTypeOfReceipt.RKSV_TRAINING_BELEG)
                || typeOfReceipt.Equals(RksvTypeOfReceipt.RKSV_JAHRES_BELEG)
                || typeOfReceipt.Equals(RksvTypeOfReceipt.RKSV_MONATS_BELEG)
                || typeOfReceipt.Equals(RksvTypeOfReceipt.RKSV_SAMMEL_BELEG)
                || typeOfReceipt.Equals(RksvTypeOfReceipt.RKSV_SCHLUSS_BELEG)
                ) return true;
            else return false;
        }

        /// <summary>
        /// check if given rksvTypeOfReceipt is a rksv null beleg or not
        /// </summary>
        /// <param name="typeOfReceipt"></param>
        /// <returns></returns>
        public static bool IsRksvNullBeleg(RksvTypeOfReceipt typeOfReceipt)
        {
            // Works by exclusion: only the four listed types give false, and every other value
            // gives true. Start, month, year, collective and closing receipts therefore count as
            // null receipts here, along with control, daily and random ones.
            if (typeOfReceipt.Equals(RksvTypeOfReceipt.RKSV_GUTSCHRIFT_BELEG)
                || typeOfReceipt.Equals(RksvTypeOfReceipt.RKSV_STANDARD_BELEG)
                || typeOfReceipt.Equals(RksvTypeOfReceipt.RKSV_STORNO_BELEG)
                || typeOfReceipt.Equals(RksvTypeOfReceipt.RKSV_TRAINING_BELEG)
                ) return false;
            else return true;
        }

        public static string GetTypeOfReceiptString(RksvTypeOfReceipt typeOfReceipt)
        {
            // German display name for each type; a value without a case, such as an undefined enum
            // number, keeps "Unbekannt".
            String retVal = "Unbekannt";

            switch (typeOfReceipt)
            {
                case RksvTypeOfReceipt.RKSV_STANDARD_BELEG:
                    retVal = "Standardbeleg";
                    break;
                case RksvTypeOfReceipt.RKSV_MONATS_BELEG:
                    retVal = "Monatsbeleg";
                    break;
                case RksvTypeOfReceipt.RKSV_STORNO_BELEG:
                    retVal = "Stornobeleg";
                    break;
                case RksvTypeOfReceipt.RKSV_KONTROLL_BELEG:
                    retVal = "Kontrollbeleg";
                    break;
                case RksvTypeOfReceipt.RKSV_GUTSCHRIFT_BELEG:
                    retVal = "Gutschrift";
                    break;
                case RksvTypeOfReceipt.RKSV_SAMMEL_BELEG:
                    retVal = "Sammelbeleg";
                    break;
                case RksvTypeOfReceipt.RKSV_JAHRES_BELEG:
                    retVal = "Jahresbeleg";
                    break;
                case RksvTypeOfReceipt.RKSV_TRAINING_BELEG:
                    retVal = "Trainingbeleg";
                    break;
                case RksvTypeOfReceipt.RKSV_START_BELEG:
                    retVal = "Startbeleg";
                    break;
                case RksvTypeOfReceipt.RKSV_NULL_BELEG:
                    retVal = "Nullbeleg";
                    break;
                case RksvTypeOfReceipt.RKSV_SCHLUSS_BELEG:
                    retVal = "Schlussbeleg";
                    break;
                case RksvTypeOfReceipt.RKSV_TAGES_BELEG:
                    retVal = "Tagesbeleg";
                    break;
                case RksvTypeOfReceipt.RKSV_ZUFAELLIGER_BELEG:
                    retVal = "Zufälligerbeleg";
                    break;
            }

            return retVal;
        }

        public static CashRegisterPaymentType GetPaymentMethod(String paymentType)
        {
            // Matches the text case-sensitively against each enum member's name and a few German
            // aliases: "Bargeld" gives Bar, "Kartenzahlung" gives Kontokarte, and "Überweisung"
            // gives Ueberweisung. The name "Unknown" and any unmatched text both map to None, and
            // a null argument throws NullReferenceException.
            if (paymentType.Equals(CashRegisterPaymentType.Bar.ToString()) || paymentType.Equals("Bargeld")) return CashRegisterPaymentType.Bar;
            else if (paymentType.Equals(CashRegisterPaymentType.Gutschein.ToString())) return CashRegisterPaymentType.Gutschein;
            else if (paymentType.Equals(CashRegisterPaymentType.Kontokarte.ToString())) return CashRegisterPaymentType.Kontokarte;
            else if (paymentType.Equals("Kartenzahlung")) return CashRegisterPaymentType.Kontokarte;
            else if (paymentType.Equals(CashRegisterPaymentType.Kreditkarte.ToString())) return CashRegisterPaymentType.Kreditkarte;
            else if (paymentType.Equals(CashRegisterPaymentType.Unknown.ToString())) return CashRegisterPaymentType.None;
            else if (paymentType.Equals(CashRegisterPaymentType.Offen.ToString())) return CashRegisterPaymentType.Offen;
            else if (paymentType.Equals(CashRegisterPaymentType.PayPal.ToString())) return CashRegisterPaymentType.PayPal;
            else if (paymentType.Equals(CashRegisterPaymentType.Ueberweisung.ToString())) return CashRegisterPaymentType.Ueberweisung;
            else if (paymentType.Equals("Überweisung")) return CashRegisterPaymentType.Ueberweisung;
            else if (paymentType.Equals(CashRegisterPaymentType.Erlagschein.ToString())) return CashRegisterPaymentType.Erlagschein;
            else if (paymentType.Equals(CashRegisterPaymentType.Bankomat.ToString())) return CashRegisterPaymentType.Bankomat;
            else if (paymentType.Equals(CashRegisterPaymentType.Barcheck.ToString())) return CashRegisterPaymentType.Barcheck;
            else if (paymentType.Equals(CashRegisterPaymentType.Bon.ToString())) return CashRegisterPaymentType.Bon;
            else return CashRegisterPaymentType.None;
        }

        public static bool IsBarPaymentType(CashRegisterPaymentType paymentType)
        {
            // True for the eight listed types. Offen, Ueberweisung, Erlagschein, None and Unknown
            // give false, as does any other value.
            if (paymentType.Equals(CashRegisterPaymentType.Bar)
                || paymentType.Equals(CashRegisterPaymentType.Gutschein)
                || paymentType.Equals(CashRegisterPaymentType.Kontokarte)
                || paymentType.Equals(CashRegisterPaymentType.Kreditkarte)
                || paymentType.Equals(CashRegisterPaymentType.PayPal)
                || paymentType.Equals(CashRegisterPaymentType.Bankomat)
                || paymentType.Equals(CashRegisterPaymentType.Barcheck)
                || paymentType.Equals(CashRegisterPaymentType.Bon)
                ) return true;
            else return false;
        }
    }
}
