/*
 * Collects the fields of a receipt that enter its signature and assembles them into JWS compact
 * strings. Callers set the register ID, receipt number, timestamp, the five tax-rate sums, the
 * encrypted turnover counter, certificate serial and previous signature;
 * GetPlainJWSPayloadDataForSigning joins them with underscores after the suite ID, and
 * GetJWSProtectedHeaderDataToBeSigned writes the alg header. The Base64url methods encode both and
 * join them as header.payload for signing, or append the stored signature or a fixed failure text
 * as a third part. Every builder rereads the current fields, so they must stay unchanged between
 * producing the signing input and assembling the final string. Missing suites and exceptions end
 * in a null return.
 */
using Newtonsoft.Json;
using System;

namespace Calmeto.Rksv
{
    public class RksvReceiptRepresentationForSignature
    {
        /** 39603 KassenIdentNrUtf8 */
        private string kassenIdentNrUtf8;
        /// <summary>
        /// Held as text and copied into the payload unchanged, so any formatting must be done by
        /// the caller.
        /// </summary>
        private string receiptNrUtf8;
        /** Beleg-DateTime als UTF8 im ISO8601-Format */
        private string receiptDateAndTimeUtf8;
        /** Beleg-DateTime als DateTime */
        private DateTime receiptDateAndTime;
        /// <summary>
        /// The five sums are formatted with two decimals and a de-DE comma when the payload is
        /// built, e.g. 10.5 gives "10,50" and an unset sum gives "0,00".
        /// </summary>
        private decimal sumTaxNormal;
        private decimal sumTaxErmaessigt1;
        private decimal sumTaxErmaessigt2;
        private decimal sumTaxNull;
        private decimal sumTaxBesonders;
        /// <summary>
        /// Inserted verbatim between the sums and the certificate serial; the payload adds no
        /// encoding of its own.
        /// </summary>
        private string encryptedTurnoverValueBase64;
        private string signatureCertificateSerialNumberUtf8;
        private string signatureValuePreviousReceiptUtf8;

        /// <summary>
        /// Filled by the caller after signing the header.payload string and read only by
        /// GetJwsBase64UrlDataWithSignatur.
        /// </summary>
        private string signaturCurrentReceiptBase64Url;
        /// <summary>
        /// Fixed text used as the third JWS part when the signature device has failed; its encoded
        /// form is built once in the constructor.
        /// </summary>
        private readonly string signatureDeviceIsDamagedText = "Sicherheitseinrichtung ausgefallen";
        private string signatureDeviceIsDamagedTextUtf8;
      
        public RksvReceiptRepresentationForSignature()
        {
            kassenIdentNrUtf8 = "";
            receiptNrUtf8 = "";
            receiptDateAndTimeUtf8 = "";
            // The timestamp string stays empty until ReceiptDateAndTime is assigned, even though
            // the DateTime default is MinValue.
            receiptDateAndTime = DateTime.MinValue;
            sumTaxNormal = 0;
            sumTaxErmaessigt1 = 0;
            sumTaxErmaessigt2 = 0;
            sumTaxNull = 0;
            sumTaxBesonders = 0;
            encryptedTurnoverValueBase64 = "";
            signatureCertificateSerialNumberUtf8 = "";
            signatureValuePreviousReceiptUtf8 = "";
            
            signatureDeviceIsDamagedTextUtf8 = CashBoxUtils.GetUtf8(signatureDeviceIsDamagedText);
            signaturCurrentReceiptBase64Url = "";

        }

        [JsonProperty(PropertyName = "Kassen-ID")]
        public string KassenIdentNrUtf8 { get => kassenIdentNrUtf8; set => kassenIdentNrUtf8 = value; }

        [JsonProperty(PropertyName = "Belegnummer")]
        public string ReceiptNrUtf8 { get => receiptNrUtf8; set => receiptNrUtf8 = value; }

        [JsonProperty(PropertyName = "Beleg-Datum-Uhrzeit")]
        public string ReceiptDateAndTimeUtf8 { get => receiptDateAndTimeUtf8; }

        /// <summary>
        /// Has no JsonProperty, so Newtonsoft.Json writes it under its own name next to the
        /// formatted "Beleg-Datum-Uhrzeit" string.
        /// </summary>
        public DateTime ReceiptDateAndTime 
        { 
            get => receiptDateAndTime; 
            set
            {
                receiptDateAndTime = value;
                // Seconds precision with a literal T and no fractional part or zone offset; the
                // DateTime Kind is ignored.
                string dateFormat = "yyyy-MM-dd'T'HH:mm:ss";
                string dateString = value.ToString(dateFormat);
                // Assigning the DateTime is the only way the payload timestamp changes, so it must
                // happen before any payload is built.
                receiptDateAndTimeUtf8 = CashBoxUtils.GetUtf8(dateString);
            }
        }

        [JsonProperty(PropertyName = "Betrag-Satz-Normal")]
        public decimal SumTaxNormal { get => sumTaxNormal; set => sumTaxNormal = value; }

        [JsonProperty(PropertyName = "Betrag-Satz-Ermaessigt-1")]
        public decimal SumTaxErmaessigt1 { get => sumTaxErmaessigt1; set => sumTaxErmaessigt1 = value; }

        [JsonProperty(PropertyName = "Betrag-Satz-Ermaessigt-2")]
        public decimal SumTaxErmaessigt2 { get => sumTaxErmaessigt2; set => sumTaxErmaessigt2 = value; }

        [JsonProperty(PropertyName = "Betrag-Satz-Null")]
        public decimal SumTaxNull { get => sumTaxNull; set => sumTaxNull = value; }

        [JsonProperty(PropertyName = "Betrag-Satz-Besonders")]
        public decimal SumTaxBesonders { get => sumTaxBesonders; set => sumTaxBesonders = value; }

        [JsonProperty(PropertyName = "Stand-Umsatz-Zaehler-AES256-ECB")]
        public string EncryptedTurnoverValueBase64 { get => encryptedTurnoverValueBase64; set => encryptedTurnoverValueBase64 = value; }

        /// <summary>
        /// The property name says hex, but the value is stored and emitted exactly as set.
        /// </summary>
        [JsonProperty(PropertyName = "Zertifikat-Seriennummer")]
        public string SignatureCertificateSerialNrHexUtf8 { get => signatureCertificateSerialNumberUtf8; set => signatureCertificateSerialNumberUtf8 = value; }

        /// <summary>
        /// Links this receipt to the one before it; the payload copies it as the last field, so an
        /// empty value leaves the string ending in an underscore.
        /// </summary>
        [JsonProperty(PropertyName = "Sig-Voriger-Beleg")]
        public string SignatureValuePreviousReceiptUtf8 { get => signatureValuePreviousReceiptUtf8; set => signatureValuePreviousReceiptUtf8 = value; }
        public string SignatureCurrentReceiptBase64Url { get => signaturCurrentReceiptBase64Url; set => signaturCurrentReceiptBase64Url = value; }

        #region 83134 Utf8 Output Berechnung einer Zeichenfolge

        /// <summary>
        /// Liefert den plain (d.h. nicht nach base64url-konvertierten) Daten-Teil ("payload") des JWS.
        /// </summary>
        /// <param name="rkSuite"></param>
        /// <param name="signatureDeviceIsDamaged"></param>
        /// <returns></returns>
        public string GetPlainJWSPayloadDataForSigning(RKSuite rkSuite, bool signatureDeviceIsDamaged)
        {
            // Without a suite there is no suite ID to lead the payload, so the method logs and
            // returns null instead of a partial string.
            if(rkSuite == null)
            {
                ClsLog.Instance.LOG_1($"RksvReceiptRepresentationForSignature::" +
                    $"GetJWSPayloadDataToBeSigned(...)" +
                    $"::RKSuite is null. JWSPayloadData can not be created!",
                    ClsGlobal.COMPONENT_VERLOG_LIB);

                return null;
            }

            string payloadData = "";

            //83134
            if (signatureDeviceIsDamaged)
            {
                // Field order is fixed: suite ID, register ID, receipt number, timestamp, normal,
                // reduced 1, reduced 2, zero and special sums, turnover counter, certificate
                // serial, previous signature; e.g. "_S_K_7_..." for suite S, register K, receipt
                // 7.
                payloadData = "_" + rkSuite.GetSuiteID() + "_" + 
                kassenIdentNrUtf8 + "_" + 
                receiptNrUtf8 + "_" +
                receiptDateAndTimeUtf8 + "_" +
                sumTaxNormal.ToString("0.00", System.Globalization.CultureInfo.CreateSpecificCulture("de-DE")) + "_" +
                sumTaxErmaessigt1.ToString("0.00", System.Globalization.CultureInfo.CreateSpecificCulture("de-DE")) + "_" +
                sumTaxErmaessigt2.ToString("0.00", System.Globalization.CultureInfo.CreateSpecificCulture("de-DE")) + "_" +
                sumTaxNull.ToString("0.00", System.Globalization.CultureInfo.CreateSpecificCulture("de-DE")) + "_" +
                sumTaxBesonders.ToString("0.00", System.Globalization.CultureInfo.CreateSpecificCulture("de-DE")) + "_" +
                encryptedTurnoverValueBase64 + "_" +
                signatureCertificateSerialNumberUtf8 + "_" +
                signatureValuePreviousReceiptUtf8;

            }
            else
            {
                payloadData = "_" + rkSuite.GetSuiteID() + "_" + 
                    kassenIdentNrUtf8 + "_" + 
                    receiptNrUtf8 + "_" +
                    receiptDateAndTimeUtf8 + "_" +
                    sumTaxNormal.ToString("0.00", System.Globalization.CultureInfo.CreateSpecificCulture("de-DE")) + "_" +
                    sumTaxErmaessigt1.ToString("0.00", System.Globalization.CultureInfo.CreateSpecificCulture("de-DE")) + "_" +
                    sumTaxErmaessigt2.ToString("0.00", System.Globalization.CultureInfo.CreateSpecificCulture("de-DE")) + "_" +
                    sumTaxNull.ToString("0.00", System.Globalization.CultureInfo.CreateSpecificCulture("de-DE")) + "_" +
                    sumTaxBesonders.ToString("0.00", System.Globalization.CultureInfo.CreateSpecificCulture("de-DE")) + "_" +
                    encryptedTurnoverValueBase64 + "_" +
                    signatureCertificateSerialNumberUtf8 + "_" +
                    signatureValuePreviousReceiptUtf8;

            }

            // Returned as plain text; Base64url encoding is left to the callers.
            return payloadData;
            
        }
        
        public string GetJWSProtectedHeaderDataToBeSigned(RKSuite rkSuite)
        {
            if (rkSuite == null)
            {
                ClsLog.Instance.LOG_1($"RksvReceiptRepresentationForSignature::" +
                    $"GetJWSProtectedHeaderDataToBeSigned(...)" +
                    $"::RKSuite is null. JWSProtectedHeader can not be created!",
                    ClsGlobal.COMPONENT_VERLOG_LIB);

                return null;
            }

            // The header holds only the algorithm name supplied by the suite, e.g.
            // {"alg":"ES256"}.
            string jwsProtectedHeader = "";

            try
            {
                jwsProtectedHeader = "{\"alg\":\"";
                jwsProtectedHeader += rkSuite.GetJwsSignatureAlgorithm();
                jwsProtectedHeader += "\"}";

                return jwsProtectedHeader;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Produces the JWS signing input, the encoded header and payload joined by a dot, built
        /// with the device-working payload.
        /// </summary>
        public string GetJwsBase64UrlDataToBeSigned(RKSuite rkSuite)
        {
            if (rkSuite == null)
            {
                ClsLog.Instance.LOG_1($"RksvReceiptRepresentationForSignature::" +
                    $"GetJwsBase64UrlDataToBeSigned(...)" +
                    $"::RKSuite is null. Base64URL JWS-Daten can not be created!",
                    ClsGlobal.COMPONENT_VERLOG_LIB);

                return null;
            }

            string jwsBase64Url = "";
            try
            {
                // The payload is rebuilt from the current fields, so any field changed after this
                // call gives a different signing input.
                string payloadData = GetPlainJWSPayloadDataForSigning(rkSuite, false);
                string jwsProtectedHeader = GetJWSProtectedHeaderDataToBeSigned(rkSuite);
                string jwsProtectedHeaderBase64Url = CashBoxUtils.Base64url(jwsProtectedHeader);
                string payloadDataBase64Url = CashBoxUtils.Base64url(payloadData);
                
                // Compact JWS joins parts with dots; the signature is appended later by
                // GetJwsBase64UrlDataWithSignatur.
                jwsBase64Url = string.Format("{0}.{1}", jwsProtectedHeaderBase64Url, payloadDataBase64Url);


                return jwsBase64Url;
            }
            catch (System.Exception exp)
            {
                // Errors are both logged and shown in a dialog, and the null return tells the
                // caller no signing input exists.
                ClsLog.Instance.LOG_ERR("RksvReceiptRepresentationForSignature::" +
                    "GetJwsBase64DataToBeSigned(RKSuite):\n" +
                    ClsGlobal.ExpToString(exp),
                    ClsGlobal.COMPONENT_VERLOG_LIB);

                System.Windows.Forms.MessageBox.Show("RksvReceiptRepresentationForSignature::" +
                    "GetJwsBase64DataToBeSigned(RKSuite)::Error\n" + exp.Message, "Verlog",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                return null;
            }
        }

        /// <summary>
        /// Returns null for a missing suite or an exception, without building a header.
        /// </summary>
        public string GetPlainJwsDataForSignig(RKSuite rkSuite)
        {
            if (rkSuite == null)
            {
                ClsLog.Instance.LOG_1($"RksvReceiptRepresentationForSignature::" +
                    $"GetPlainJwsDataForSignig(...)" +
                    $"::RKSuite is null. Plain JWS-Daten can not be created!",
                    ClsGlobal.COMPONENT_VERLOG_LIB);

                return null;
            }

            string jws = "";
            try
            {
                string payloadData = GetPlainJWSPayloadDataForSigning(rkSuite, false);

                return jws;
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("RksvReceiptRepresentationForSignature::" +
                    "GetPlainJwsDataForSignig(RKSuite):\n" +
                    ClsGlobal.ExpToString(exp),
                    ClsGlobal.COMPONENT_VERLOG_LIB);
                System.Windows.Forms.MessageBox.Show("RksvReceiptRepresentationForSignature::" +
                    "GetPlainJwsDataForSignig(RKSuite)::Error\n" + exp.Message, "Verlog",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                return null;
            }
        }
        
        /// <summary>
        /// Builds the complete compact JWS for the machine-readable code from the current fields
        /// and the stored signature.
        /// </summary>
        public string GetJwsBase64UrlDataWithSignatur(RKSuite rkSuite)
        {
            if (rkSuite == null)
            {
                ClsLog.Instance.LOG_1($"RksvReceiptRepresentationForSignature::" +
                    $"GetJwsBase64UrlDataWithSignatur(...)" +
                    $"::RKSuite is null. JWS-Presentation for 'maschinenlesbaren' code can not be created!",
                    ClsGlobal.COMPONENT_VERLOG_LIB);

                return null;
            }

            // The signature must be set before this call; a null value ends with a logged null
            // return.
            if (signaturCurrentReceiptBase64Url == null)
            {
                ClsLog.Instance.LOG_1($"RksvReceiptRepresentationForSignature::" +
                    $"GetJwsBase64UrlDataWithSignatur(...)" +
                    $"::SignaturCurrentReceiptBase64Url is null. JWS-Presentation for 'maschinenlesbaren' code can not be created!",
                    ClsGlobal.COMPONENT_VERLOG_LIB);

                return null;
            }

            string jws = "";
            try
            {
                string payloadData = GetPlainJWSPayloadDataForSigning(rkSuite, false);
                string jwsProtectedHeader = GetJWSProtectedHeaderDataToBeSigned(rkSuite);
                string jwsProtectedHeaderBase64Url = CashBoxUtils.Base64url(jwsProtectedHeader);
                string payloadDataBase64Url = CashBoxUtils.Base64url(payloadData);
               
                // Header and payload are recomputed here, so they match the signed input only
                // while the fields are the same as at signing time.
                jws = string.Format("{0}.{1}.{2}", jwsProtectedHeaderBase64Url, payloadDataBase64Url, signaturCurrentReceiptBase64Url);

                return jws;
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("RksvReceiptRepresentationForSignature::" +
                    "GetJwsBase64UrlDataWithSignatur(RKSuite):\n" +
                    ClsGlobal.ExpToString(exp),
                    ClsGlobal.COMPONENT_VERLOG_LIB);

                // Any exception is logged, shown in a dialog and turned into a null return rather
                // than propagated.
                System.Windows.Forms.MessageBox.Show("RksvReceiptRepresentationForSignature::" +
                    "GetJwsBase64UrlDataWithSignatur(RKSuite)::Error\n" + exp.Message, "Verlog",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                return null;
            }
        }


        /// <summary>
        /// Liefert die base64url-Daten für den Prozess 'Mitteilung beim Ausfall einer Komponente'
        /// für den 'maschinenlesbaren' Code
        /// </summary>
        /// <param name="rkSuite"></param>
        /// <returns></returns>
        public string GetJwsBase64UrlSignatureDeviceIsDamagedDataToBeSigned(RKSuite rkSuite)
        {
            // Used when the signature device has failed: the payload is built with the failure
            // flag and the third part carries the fixed failure text instead of a signature.
            if (rkSuite == null)
            {
                ClsLog.Instance.LOG_1($"RksvReceiptRepresentationForSignature::" +
                    $"GetJwsBase64UrlSignatureDeviceIsDamagedDataToBeSigned(...)" +
                    $"::RKSuite is null. JwsBase64Url for demaged signature device can not be created!",
                    ClsGlobal.COMPONENT_VERLOG_LIB);

                return null;
            }

            string jwsBase64Urls_sigDevIsDamaged = "";
            try
            {
                // True selects the failure branch of the payload builder; header and encoding
                // follow the same path as a normal receipt.
                string jwsPayloadDataToBeSigned = GetPlainJWSPayloadDataForSigning(rkSuite, true);
                string jwsProtectedDataToBeSigned = GetJWSProtectedHeaderDataToBeSigned(rkSuite);
                string jwsProtectedHeaderBase64Url = CashBoxUtils.Base64url(jwsProtectedDataToBeSigned);
                string jwsPayloadDataBase64Url = CashBoxUtils.Base64url(jwsPayloadDataToBeSigned);
                // Encodes the UTF-8 failure text prepared in the constructor, so every
                // failed-device receipt carries the same third part.
                string signatureDeviceIsDamagedTextBase64Url = CashBoxUtils.Base64url(SignatureDeviceIsDamagedTextUtf8);

                // Same header.payload.third-part shape as a signed receipt, so readers of the
                // machine-readable code can parse both alike.
                jwsBase64Urls_sigDevIsDamaged = string.Format("{0}.{1}.{2}", jwsProtectedHeaderBase64Url,
                                                                             jwsPayloadDataBase64Url,
                                                                             signatureDeviceIsDamagedTextBase64Url);

                return jwsBase64Urls_sigDevIsDamaged;
            }
            catch (Exception exp)
            {
                // On error the method logs, shows a dialog and returns null, like the other
                // builders.
                ClsLog.Instance.LOG_ERR("RksvReceiptRepresentationForSignature::" +
                    "GetJwsBase64SignatureDeviceIsDamagedDataToBeSigned(RKSuite):\n" +
                    ClsGlobal.ExpToString(exp),
                    ClsGlobal.COMPONENT_VERLOG_LIB);

                System.Windows.Forms.MessageBox.Show("RksvReceiptRepresentationForSignature::" +
                    "GetJwsBase64SignatureDeviceIsDamagedDataToBeSigned(RKSuite)::Error\n" + exp.Message, "Verlog",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                return null;
            }
        }

        #endregion 83134
        /// <summary>
        /// Read-only: the text is fixed at construction and cannot be replaced by callers.
        /// </summary>
        public string SignatureDeviceIsDamagedTextUtf8 { get => signatureDeviceIsDamagedTextUtf8; }
    }
}
