/*
 * Turns a receipt package's signed JWS compact representation into a QR code bitmap and exposes
 * the machine-code fields read from that representation. Create drives the flow. It first calls
 * DecodeJwsCompactRepresentation, which fills the MachineCode properties as a side effect and
 * returns the machine-code string. It then passes that string to CreateQRCode, which encodes it at
 * error correction level M into a 160 by 160 bitmap. The properties and QR_CODE_IMAGE stay null
 * until Create has run on a non-empty representation. Two further methods read a QR code back from
 * an image file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZXing.QrCode.Internal;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;

namespace Calmeto.Rksv
{
    public class RksvQRcode
    {
        private RksvReceiptPackage receiptPackage = null;
        /// <summary>
        /// Reference text that the decoded signature is compared against to set
        /// IsMachineCodeSecDeviceWasDamaged.
        /// </summary>
        private String deviceDamagedText = "";

        public string MachineCodeValueSumTaxNormal { get; private set; }
        public string MachineCodeValueSumTaxErmaessigt_1 { get; private set; }
        public string MachineCodeValueSumTaxErmaessigt_2 { get; private set; }
        public string MachineCodeValueSumTaxBesonders { get; private set; }
        public string MachineCodeValueSumTaxNull { get; private set; }
        public string MachineCodeSignatureValue { get; private set; }
        /// <summary>
        /// Signature value after a Base64 decode and re-encode, both with the false flag; it is the
        /// input of the damaged-device comparison.
        /// </summary>
        public string MachineCodeDecodedSignatureValue { get; private set; }
        public bool IsMachineCodeSecDeviceWasDamaged { get; private set; }
        public string MachineCodeDecodedCashBoxId { get; private set; }
        public string MachineCodeDecodedCertificateSerialNumber { get; private set; }
        public string MachineCodeDecodedChainingValuePreviousReceipt { get; private set; }
        public string MachineCodeDecodedEncryptedTurnOverValue { get; private set; }
        public string MachineCodeDecodedReceiptDateAndTime { get; private set; }
        public string MachineCodeDecodedReceiptIdentifier { get; private set; }
        public string MachineCodeDecodedRkSuite { get; private set; }
        public Bitmap QR_CODE_IMAGE { get; private set; }

        /// <summary>
        /// Stores both arguments without checks; a null package only shows up in Create, where the
        /// resulting exception is logged and Create returns false.
        /// </summary>
        public RksvQRcode(RksvReceiptPackage receiptPackage, String deviceDamagedText)
        {
            this.receiptPackage = receiptPackage;
            this.deviceDamagedText = deviceDamagedText;
        }

        /// <summary>
        /// Returns true only when a bitmap was produced. An empty representation gives false and
        /// leaves all properties untouched. Any exception is logged and gives false, including the
        /// ArgumentException that CreateQRCode raises for an empty machine-code string.
        /// </summary>
        public bool Create() {
            bool retVal = false;

            try
            {
                if (receiptPackage.JwsCompactRepresentation.Length > 0)
                {
                    // Must run before CreateQRCode, because this call fills the MachineCode
                    // properties and yields the text that gets encoded.
                    string qrCodeRepresentationBase64 = DecodeJwsCompactRepresentation(receiptPackage.JwsCompactRepresentation);
                    string qrCodeRepresentationUtf8 = CashBoxUtils.GetQRCodeRepresentationFromJWSCompactRepresentation(receiptPackage.JwsCompactRepresentation);
                    QR_CODE_IMAGE = CreateQRCode(qrCodeRepresentationBase64);
                    if (QR_CODE_IMAGE != null)
                        retVal = true;
                    else
                        retVal = false;
                } else {
                    retVal = false;
                }

                return retVal;
            }
            catch (IOException iex)
            {
                retVal = false;
                ClsLog.Instance.LOG_ERR("RksvQRcode::RksvQRcode():\n" + ClsGlobal.ExpToString(iex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception ex)
            {
                retVal = false;
                ClsLog.Instance.LOG_ERR("RksvQRcode::RksvQRcode():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return retVal;
        }

        /// <summary>
        /// Every field is selected from the same machine-code string by its RksvMachineCodeValue
        /// selector. The signature is then round-tripped through Base64 with the false flag before
        /// the damaged-device check.
        /// </summary>
        private string DecodeJwsCompactRepresentation(string jwsCompactRepresentation) {
            string qrCodeRepresentation = CashBoxUtils.GetQRCodeRepresentationFromJWSCompactRepresentation(jwsCompactRepresentation);
        
            this.MachineCodeValueSumTaxNormal = CashBoxUtils.GetValueFromMachineCode(qrCodeRepresentation, RksvMachineCodeValue.SUM_TAX_SET_NORMAL);
            this.MachineCodeValueSumTaxErmaessigt_1 = CashBoxUtils.GetValueFromMachineCode(qrCodeRepresentation, RksvMachineCodeValue.SUM_TAX_SET_ERMAESSIGT1);
            this.MachineCodeValueSumTaxErmaessigt_2 = CashBoxUtils.GetValueFromMachineCode(qrCodeRepresentation, RksvMachineCodeValue.SUM_TAX_SET_ERMAESSIGT2);
            this.MachineCodeValueSumTaxBesonders = CashBoxUtils.GetValueFromMachineCode(qrCodeRepresentation, RksvMachineCodeValue.SUM_TAX_SET_BESONDERS);
            this.MachineCodeValueSumTaxNull = CashBoxUtils.GetValueFromMachineCode(qrCodeRepresentation, RksvMachineCodeValue.SUM_TAX_SET_NULL);
            this.MachineCodeSignatureValue = CashBoxUtils.GetValueFromMachineCode(qrCodeRepresentation, RksvMachineCodeValue.SIGNATURE_VALUE);
            this.MachineCodeDecodedCashBoxId = CashBoxUtils.GetValueFromMachineCode(qrCodeRepresentation, RksvMachineCodeValue.CASHBOX_ID);
            this.MachineCodeDecodedCertificateSerialNumber = CashBoxUtils.GetValueFromMachineCode(qrCodeRepresentation, RksvMachineCodeValue.CERTIFICATE_SERIAL_NUMBER_OR_COMPANYID_AND_KEYID);
            this.MachineCodeDecodedChainingValuePreviousReceipt = CashBoxUtils.GetValueFromMachineCode(qrCodeRepresentation, RksvMachineCodeValue.CHAINING_VALUE_PREVIOUS_RECEIPT);
            this.MachineCodeDecodedEncryptedTurnOverValue = CashBoxUtils.GetValueFromMachineCode(qrCodeRepresentation, RksvMachineCodeValue.ENCRYPTED_TURN_OVER_VALUE);
            this.MachineCodeDecodedReceiptDateAndTime = CashBoxUtils.GetValueFromMachineCode(qrCodeRepresentation, RksvMachineCodeValue.RECEIPT_DATE_AND_TIME);
            this.MachineCodeDecodedReceiptIdentifier = CashBoxUtils.GetValueFromMachineCode(qrCodeRepresentation, RksvMachineCodeValue.RECEIPT_IDENTIFIER);
            this.MachineCodeDecodedRkSuite = CashBoxUtils.GetValueFromMachineCode(qrCodeRepresentation, RksvMachineCodeValue.RK_SUITE);
            byte[] byteArray = CashBoxUtils.Base64Decode(MachineCodeSignatureValue, false);
            this.MachineCodeDecodedSignatureValue = CashBoxUtils.Base64Encode(byteArray, false);
            // True only when the one-argument Base64Decode of the re-encoded signature equals the
            // text passed to the constructor.
            this.IsMachineCodeSecDeviceWasDamaged = deviceDamagedText.Equals(CashBoxUtils.Base64Decode(MachineCodeDecodedSignatureValue));

            return qrCodeRepresentation;
        }

        /// <summary>
        /// Encodes the given text into a square BitMatrix and renders it with BarcodeWriter. An
        /// empty input throws ArgumentException, which is not caught here. Only a WriterException
        /// from the encoder is logged and turned into a null result.
        /// </summary>
        protected Bitmap CreateQRCode(String jwsCompactRepresentation) {
            try
            {
                if (jwsCompactRepresentation.Length == 0)
                    throw new ArgumentException("QR-Code representation is empty (jwsCompactRepresentation)");

                int qrCodeSize = 160; // Bitmap.Width and Bitmap.Height will be this value
                ErrorCorrectionLevel errorCorrectionLevel = ErrorCorrectionLevel.M;

                Dictionary<EncodeHintType, object> hints = new Dictionary<EncodeHintType, object>();
                // The error correction level reaches the encoder through this hint dictionary.
                hints.Add(EncodeHintType.ERROR_CORRECTION, ErrorCorrectionLevel.M);

                QRCodeWriter writer = new QRCodeWriter();
                BitMatrix matrix = writer.encode(jwsCompactRepresentation, BarcodeFormat.QR_CODE, qrCodeSize, qrCodeSize, hints);

                // Write(matrix) only renders the finished matrix into a Bitmap; the text is not
                // encoded a second time.
                BarcodeWriter barCode = new BarcodeWriter();
                barCode.Format = BarcodeFormat.QR_CODE;
                return barCode.Write(matrix);
            }
            catch (WriterException ex)
            {
                ClsLog.Instance.LOG_ERR("RksvQRcode::CreateQRCode(string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                return null;
            }        
        }

        /// <summary>
        /// Loads the image file and returns the text of the QR code that ZXing decodes from it; a
        /// file that cannot be loaded throws from Image.FromFile.
        /// </summary>
        public String GetDecodedQRcodeAsString(string qrCodeFile) {
            BarcodeReader barCodeReader = new BarcodeReader();
            Result result = barCodeReader.Decode((Bitmap)Image.FromFile(qrCodeFile));
            return result.Text;
        }

        /// <summary>
        /// Same steps as GetDecodedQRcodeAsString, but returns the raw bytes ZXing reports for the
        /// symbol instead of its text.
        /// </summary>
        public byte[] GetDecodedQRcodeAsByteArray(string qrCodeFile)
        {
            BarcodeReader barCodeReader = new BarcodeReader();
            Result result = barCodeReader.Decode((Bitmap)Image.FromFile(qrCodeFile));
            return result.RawBytes;
        }



        public void WriteReceiptToFile(string baseDir) {
            try
            {
            }
            catch (IOException)
            {
            }
        }


    }
}
