using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;
using ZXing.QrCode.Internal;

namespace Calmeto
{
    /// <summary>
    /// Payment QR code ("BezahlCode") printed on bills: a SEPA single payment to the company's
    /// bank account (name, IBAN and BIC from the configuration) with the amount and the reason
    /// set by the caller. Create builds the URI and the QR image; on failure IsErrorOccured is
    /// set and ErrorMessage tells why, and the image stays null.
    /// </summary>
    public class BezahlCode
    {
        public decimal Amount { get; set; }

        public string Reason { get; set; }

        public bool IsErrorOccured { get; private set; }

        public string ErrorMessage { get; private set; }

        public string UriBezahlCode { get; private set; }

        public Bitmap QR_CODE_IMAGE { get; private set; }

        public BezahlCode()
        {
            Amount = 0;
            Reason = "";
            IsErrorOccured = false;
            ErrorMessage = "";
            UriBezahlCode = "";
            QR_CODE_IMAGE = null;
        }

        /// <summary>
        /// Builds UriBezahlCode, e.g.
        /// bank://singlepaymentsepa?name=Firma&amp;reason=RE2024%2F17&amp;iban=AT...&amp;bic=...&amp;amount=119,00,
        /// and renders it as QR code.
        /// </summary>
        public void Create()
        {
            IsErrorOccured = false;
            ErrorMessage = "";
            UriBezahlCode = "";
            QR_CODE_IMAGE = null;

            try
            {
                string iban = (ClsGlobal.cConfig.CompanyBankIban ?? "").Replace(" ", "");
                string bic = (ClsGlobal.cConfig.CompanyBankBic ?? "").Replace(" ", "");
                string name = ClsGlobal.cConfig.CompanyName ?? "";

                if (iban.Length == 0)
                {
                    IsErrorOccured = true;
                    ErrorMessage = "No IBAN of the company is configured.";
                    return;
                }
                if (Amount <= 0)
                {
                    IsErrorOccured = true;
                    ErrorMessage = "The amount must be greater than 0.";
                    return;
                }

                // The amount is written with a comma as decimal separator and two decimals.
                string amount = Amount.ToString("0.00", CultureInfo.InvariantCulture).Replace('.', ',');

                UriBezahlCode = "bank://singlepaymentsepa?name=" + Uri.EscapeDataString(name) +
                                "&reason=" + Uri.EscapeDataString(Reason ?? "") +
                                "&iban=" + Uri.EscapeDataString(iban) +
                                "&bic=" + Uri.EscapeDataString(bic) +
                                "&amount=" + amount;

                Dictionary<EncodeHintType, object> hints = new Dictionary<EncodeHintType, object>();
                hints.Add(EncodeHintType.ERROR_CORRECTION, ErrorCorrectionLevel.M);
                hints.Add(EncodeHintType.CHARACTER_SET, "UTF-8");

                int qrCodeSize = 160;
                QRCodeWriter writer = new QRCodeWriter();
                BitMatrix matrix = writer.encode(UriBezahlCode, BarcodeFormat.QR_CODE, qrCodeSize, qrCodeSize, hints);

                BarcodeWriter barCode = new BarcodeWriter();
                barCode.Format = BarcodeFormat.QR_CODE;
                QR_CODE_IMAGE = barCode.Write(matrix);
            }
            catch (Exception ex)
            {
                IsErrorOccured = true;
                ErrorMessage = ex.Message;
                QR_CODE_IMAGE = null;
                ClsLog.Instance.LOG_ERR("BezahlCode::Create():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }
    }
}
