// Part of the stand-in for the tax office's web services (see FinanzOnlineService.cs): the check of
// a receipt's machine-readable code (RKSV), as belegpruefung asks for it. The code is
//   _<RK-Suite>_<Kassen-ID>_<Beleg-Nr>_<Datum-Uhrzeit>_<5 Beträge>_<Umsatzzähler>_<Zertifikat-Seriennummer>_<Verkettungswert>_<Signatur>
// with the turnover counter and the chaining value in Base64 and the signature Base64 of r||s.
// The check verifies the ES256 signature of the JWS "header.payload" with the certificate that the
// serial number names (looked up in the VDA folder), and decrypts the turnover counter with the
// register's AES key (AES-256-ICM: IV = first 16 bytes of SHA-256(Kassen-ID + Beleg-Nr)); for a
// start receipt (chained to the Kassen-ID) the counter must equal the receipt's own amounts.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using BigInteger = Org.BouncyCastle.Math.BigInteger;

namespace FinanzOnline
{
    internal sealed class ReceiptCheck
    {
        /// <summary>base64url of the JWS protected header {"alg":"ES256"} of suite R1.</summary>
        private const string Es256Header = "eyJhbGciOiJFUzI1NiJ9";
        private const string DeviceFailedText = "Sicherheitseinrichtung ausgefallen";

        private static readonly Regex Amount = new Regex(@"^-?\d+,\d\d$");

        public string Suite { get; private set; }
        public string CashBoxId { get; private set; }
        public string ReceiptId { get; private set; }
        public string CertificateSerial { get; private set; }
        public bool DeviceFailed { get; private set; }
        /// <summary>What does not have the form the code prescribes.</summary>
        public List<string> Errors { get; private set; }

        private string payload;
        private long sumCents;
        private string encryptedTurnover;
        private string chainValue;
        private byte[] signature;

        /// <summary>Reads a machine-readable code; null when it does not have its 13 fields.</summary>
        public static ReceiptCheck Parse(string code)
        {
            if (string.IsNullOrWhiteSpace(code))
                return null;
            code = code.Trim();
            string[] parts = code.Split('_');
            if (parts.Length != 14 || parts[0].Length != 0)
                return null;

            ReceiptCheck receipt = new ReceiptCheck();
            receipt.Errors = new List<string>();
            receipt.Suite = parts[1];
            receipt.CashBoxId = parts[2];
            receipt.ReceiptId = parts[3];
            receipt.encryptedTurnover = parts[10];
            receipt.CertificateSerial = parts[11];
            receipt.chainValue = parts[12];
            receipt.payload = code.Substring(0, code.LastIndexOf('_'));

            if (!receipt.Suite.StartsWith("R1-"))
                receipt.Errors.Add("Unbekannte RK-Suite " + receipt.Suite + ".");

            DateTime date;
            if (!DateTime.TryParseExact(parts[4], "yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                receipt.Errors.Add("Datum und Uhrzeit " + parts[4] + " sind nicht lesbar.");

            for (int i = 5; i <= 9; i++)
            {
                if (Amount.IsMatch(parts[i]))
                    receipt.sumCents += long.Parse(parts[i].Replace(",", ""), CultureInfo.InvariantCulture);
                else
                    receipt.Errors.Add("Der Betrag " + parts[i] + " ist nicht lesbar.");
            }

            try
            {
                receipt.signature = Convert.FromBase64String(parts[13]);
                receipt.DeviceFailed = Encoding.UTF8.GetString(receipt.signature) == DeviceFailedText;
            }
            catch (FormatException)
            {
                receipt.Errors.Add("Die Signatur ist nicht lesbar.");
            }
            return receipt;
        }

        /// <summary>Serial numbers compare as hex numbers: case, separators and leading zeros do not count.</summary>
        public static string NormalizeSerial(string serial)
        {
            string hex = (serial ?? "").Replace(" ", "").Replace(":", "").ToUpperInvariant().TrimStart('0');
            return hex.Length == 0 ? "0" : hex;
        }

        /// <summary>Verifies the signature with the certificate the serial number names; null when it holds.</summary>
        public string VerifySignature(string vdaDirectory)
        {
            if (signature == null)
                return null;
            X509Certificate certificate = FindCertificate(vdaDirectory, CertificateSerial);
            if (certificate == null)
                return "Das Zertifikat " + CertificateSerial + " ist beim Vertrauensdiensteanbieter nicht zu finden.";
            ECPublicKeyParameters key = certificate.GetPublicKey() as ECPublicKeyParameters;
            if (key == null)
                return "Das Zertifikat " + CertificateSerial + " trägt keinen EC-Schlüssel.";
            if (signature.Length != 64)
                return "Die Signatur hat nicht die Form ES256 (r||s, 64 Byte).";

            byte[] signed = Encoding.ASCII.GetBytes(Es256Header + "." + Base64Url(Encoding.UTF8.GetBytes(payload)));
            ISigner signer = SignerUtilities.GetSigner("SHA-256withPLAIN-ECDSA");
            signer.Init(false, key);
            signer.BlockUpdate(signed, 0, signed.Length);
            if (!signer.VerifySignature(signature))
                return "Die Signatur ist ungültig: der Beleg wurde verändert oder nicht mit diesem Zertifikat signiert.";
            return null;
        }

        /// <summary>
        /// Decrypts the turnover counter with the register's AES key; null when it is consistent.
        /// Training and cancellation receipts carry "TRA" / "STO" instead of a counter.
        /// </summary>
        public string CheckTurnoverCounter(byte[] aesKey, out string description)
        {
            description = "";
            byte[] encrypted;
            try
            {
                encrypted = Convert.FromBase64String(encryptedTurnover);
            }
            catch (FormatException)
            {
                return "Der Umsatzzähler ist nicht lesbar.";
            }

            string marker = Encoding.ASCII.GetString(encrypted);
            if (marker == "TRA" || marker == "STO")
            {
                description = marker == "TRA" ? "Trainingsbeleg" : "Stornobeleg";
                return null;
            }
            if (encrypted.Length < 5 || encrypted.Length > 16)
                return "Der Umsatzzähler hat eine unzulässige Länge (" + encrypted.Length + " Byte).";

            byte[] iv = new byte[16];
            using (SHA256 sha256 = SHA256.Create())
                Array.Copy(sha256.ComputeHash(Encoding.UTF8.GetBytes(CashBoxId + ReceiptId)), iv, 16);
            AesEngine aes = new AesEngine();
            aes.Init(true, new KeyParameter(aesKey));
            byte[] keyStream = new byte[16];
            aes.ProcessBlock(iv, 0, keyStream, 0);

            byte[] plain = new byte[encrypted.Length];
            for (int i = 0; i < plain.Length; i++)
                plain[i] = (byte)(encrypted[i] ^ keyStream[i]);
            BigInteger counter = new BigInteger(plain);
            description = "Umsatzzähler " + FormatCents(counter.ToString());

            if (IsStartReceipt() && !counter.Equals(BigInteger.ValueOf(sumCents)))
                return "Der Umsatzzähler des Startbelegs (" + FormatCents(counter.ToString()) + ") stimmt nicht mit seinen Beträgen ("
                       + FormatCents(sumCents.ToString(CultureInfo.InvariantCulture)) + ") überein.";
            return null;
        }

        /// <summary>The start receipt is chained to its own Kassen-ID.</summary>
        private bool IsStartReceipt()
        {
            byte[] chain = new byte[8];
            using (SHA256 sha256 = SHA256.Create())
                Array.Copy(sha256.ComputeHash(Encoding.UTF8.GetBytes(CashBoxId)), chain, 8);
            return Convert.ToBase64String(chain) == chainValue;
        }

        private static X509Certificate FindCertificate(string directory, string serial)
        {
            if (string.IsNullOrEmpty(directory) || !Directory.Exists(directory))
                return null;
            X509CertificateParser parser = new X509CertificateParser();
            foreach (string file in Directory.GetFiles(directory))
            {
                string extension = Path.GetExtension(file).ToLowerInvariant();
                if (extension != ".der" && extension != ".cer" && extension != ".crt" && extension != ".pem")
                    continue;
                try
                {
                    foreach (X509Certificate certificate in parser.ReadCertificates(File.ReadAllBytes(file)))
                        if (NormalizeSerial(certificate.SerialNumber.ToString(16)) == NormalizeSerial(serial))
                            return certificate;
                }
                catch (Exception)
                {
                    // Not a certificate file: the folder may hold other files too.
                }
            }
            return null;
        }

        private static string Base64Url(byte[] data)
        {
            return Convert.ToBase64String(data).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }

        private static string FormatCents(string cents)
        {
            bool negative = cents.StartsWith("-");
            string digits = (negative ? cents.Substring(1) : cents).PadLeft(3, '0');
            return (negative ? "-" : "") + digits.Substring(0, digits.Length - 2) + "," + digits.Substring(digits.Length - 2);
        }
    }
}
