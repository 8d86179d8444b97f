using System;
using System.Windows.Forms;
using Registrierkasse;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace Calmeto.Rksv
{
    /// <summary>
    /// Class providing a wrapper around "Registierkasse.dll". The class is primarily used for
    /// RKSV-201611 scenario implementation, but it can be also used for scenario listed in A-Trust
    /// manual version 1.3.
    /// NOTE: The class is able to sign data with signature device made by a-trust and having applet V2.10 or higher.
    /// 
    /// Referenced library (Registrerkasse.dll) is written in unmanaged C, and class
    /// implements C# wrapper around it.
    /// 
    /// The reason we need a wrapper class is as following:
    /// 1) implements all operations using x509 format (no need for base64 certificate manipulation further in code)
    /// 
    /// Note 1: If there is no ability to sign with smart card (user has no aTrust smart card) error message
    /// can output following error code: 0xE0. This is normal application behavior which might be case if user has 
    /// some other type of smart card, or smart card does not contain RKSV application, or existing application doesn't have ability 
    /// to sign (only encrypt and ensure integrity).
    /// </summary>
    public class RksvSmartCard : IDisposable
    {
        private bool disposed = false;
        private bool isInitialized = false;

        private string zdaId = "";
        private string signaturCertifikatSerialHex = "";
        private X509Certificate signaturCertifikat = null;
        private X509Certificate issuerCertifikat = null;

        private byte[] signaturCertificateBytes = null;
        private byte[] issuerCertifikateBytes = null;
        private string aTrustZdaId = "AT1";

        private RKWrapper rkw = null;
        private string sigB64 = "";

        public RksvSmartCard()
        {
            SeStatus = SicherheitseinrichtungStatus.NOK;
            zdaId = "";
            signaturCertifikatSerialHex = "";
            signaturCertificateBytes = new byte[] { };
            issuerCertifikateBytes = new byte[] { };
            LastErrorCode = "";
            LastErrorMsg = "";

            rkw = new RKWrapper();
            // A load failure in the wrapper is recorded in the error properties instead of thrown.
            // The object still exists, with IsInitialized false.
            if (rkw.LastErrorCode != 0)
            {
                isInitialized = false;
                SeStatus = SicherheitseinrichtungStatus.NOK;
                LastErrorCode = rkw.LastErrorCode.ToString();
                LastErrorMsg = rkw.LastError;
            }
            else
            {
                isInitialized = true;
            }
        }

        /// <summary>
        /// Indicates that wrapper library has been initialized.
        /// </summary>
        public bool IsInitialized {
            get { return isInitialized; }
        }

        /// <summary>
        /// SE Status Neu OK NOK. The status refers to the status of the Sicherheitseinrichtung based on conditions.
        /// </summary>
        public SicherheitseinrichtungStatus SeStatus { get; private set; }

        /// <summary>
        /// For more 'Error codes' info you can check A-Trust - RKSV Functions v3.2.pdf guide
        /// </summary>
        public string LastErrorMsg { set; get; }
        public string LastErrorCode { set; get; }

        /// <summary>
        /// Group number associated with RKSV implementation. It is AT1 for aTrust.
        /// </summary>
        public string ZdaId
        {
            get { return zdaId; }
        }

        /// <summary>
        /// Serial number of certificate used for sigining. 
        /// </summary>
        public string SignaturCertifikatSerialHex
        {
            get { return signaturCertifikatSerialHex; }
        }

        /// <summary>
        /// Serial number of certificate used for signing in decimal form. Some API needs decimal serial insted
        /// of HEX.
        /// </summary>
        public string SignaturCertifikatSerialDecimal
        {
            // Reads the serial stored by the last successful GetInfo and reparses it from hex,
            // e.g. "1A" gives "26".
            get { return int.Parse(signaturCertifikatSerialHex, System.Globalization.NumberStyles.HexNumber).ToString(); }
        }

        /// <summary>
        /// X509 Certificate wrapper class.
        /// </summary>
        public X509Certificate SignaturCertifikat
        {
            get { return signaturCertifikat; }
        }

        /// <summary>
        /// X509 Certificate wrapper class for isuer (RKS) of the signaturing certificate.
        /// </summary>
        public X509Certificate IssuerCertifikat
        {
            get { return issuerCertifikat; }
        }

        /// <summary>
        /// Signature certificate formated as DER encoded X509 certificate
        /// </summary>
        public byte[] SignaturCertificateBytes
        {
            get { return signaturCertificateBytes; }
        }

        /// <summary>
        /// Isuer (RKS) certificate formated as DER encoded X509 certificate
        /// </summary>
        public byte[] IssuerCertifikateBytes
        {
            get { return issuerCertifikateBytes; }
        }

        /// <summary>
        /// Last signature value encoded as Base64URL.
        /// </summary>
        public string SignaturB64Url
        {
            get { return sigB64; }
        }

        /// <summary>
        /// Returns rule set based on active sicherheitseinrichtung.
        /// </summary>
        /// <returns>Rule set to use for generating RKSV strings.</returns>
        public RKSuite GetRkSuite()
        {
            // Only the A-Trust group id maps to a rule set. Callers get null before a successful
            // GetInfo or for any other card.
            if (zdaId.Equals(aTrustZdaId))
                return RKSuite.R1_AT1;
            else return null; // unhandled zda id
        }

        /// <summary>
        /// PKCS#11 function call. This function will return information about mounted a-trust smart card. Currently only aTrust smart cards implement .
        /// </summary>
        /// <returns>0 if everything is OK, otherwise returns PKCS#11 ret code</returns>
        public int GetInfo()
        {
            int ret = 0;
            // The group id and serial are cleared first, so GetRkSuite returns null unless this
            // call reports an A-Trust card.
            zdaId = "";
            signaturCertifikatSerialHex = "";
            signaturCertifikat = new X509Certificate();
            issuerCertifikat = new X509Certificate();

            ret = rkw.GetInfo(out zdaId, out signaturCertifikat, out issuerCertifikat);

            // Success needs both a zero return code and the A-Trust group id. Otherwise the
            // certificate byte arrays and serial are not refreshed.
            if ((ret == 0) && (zdaId.Equals(aTrustZdaId)))
            {
                // OK
                signaturCertifikatSerialHex = signaturCertifikat.GetSerialNumberString();
                signaturCertificateBytes = signaturCertifikat.Export(X509ContentType.Cert);
                issuerCertifikateBytes = issuerCertifikat.Export(X509ContentType.Cert);
                SeStatus = SicherheitseinrichtungStatus.OK;
            }
            else
            {
                // SomeError accured
                if (ret != 0)
                {
                    // SomeError accured
                    LastErrorMsg = "GetInfo failed with return code = 0x" + ret.ToString("X4") + ", (ret=" + ret.ToString() + ")";
                    // The message text for 0xE0 says the card is missing from the reader or was
                    // not recognized, which is the usual result with no A-Trust card.
                    if (ret == 0xE0)
                        LastErrorCode = rkw.LastError + " Die Chipkarte befindet sich nicht im Lesegerät oder die Chipkarte wurde nicht erkannt [CKR_TOKEN_NOT_PRESENT / CKR_TOKEN_NOT_RECOGNIZED]";
                    else
                        LastErrorCode = rkw.LastError;
                    SeStatus = SicherheitseinrichtungStatus.NOK;
                }
                else
                {
                    // the card seems to be mounted but it is not A-Trust
                    SeStatus = SicherheitseinrichtungStatus.NOK;
                    LastErrorMsg = "The inserted card is not A-Trust card. Invalid card inserted. Return code = 0x" + ret.ToString("X4");
                    LastErrorCode = rkw.LastError;
                }
            }

            return ret;
        }

        /// <summary>
        /// Call to PKCS#11 function to request signature of the data.
        /// Application needs to make proper RKSV format (ASCII bytes as a-trust implemntation does not use UTF-8).
        /// </summary>
        /// <param name="dataToSign">bytes of the payload to be signed</param>
        /// <param name="signature">signature value</param>
        /// <returns>0 if everything is OK, otherwise returns error code</returns>
        public int Sign(byte[] dataToSign, out byte[] signature)
        {
            int ret = 0;
            ret = rkw.Sign(dataToSign, out signature);
            if (ret == 0)
            {
                // The stored Base64URL signature changes only on success, so after a failed Sign
                // it still holds the previous value.
                sigB64 = Base64url(signature);
                System.Console.WriteLine("Signature:    " + sigB64);
                // SeStatus follows the outcome of the most recent GetInfo or Sign call.
                SeStatus = SicherheitseinrichtungStatus.OK;
            }
            else
            {
                LastErrorMsg = "Sign failed with return code = 0x" + ret.ToString("X4");
                LastErrorCode = rkw.LastError;
                SeStatus = SicherheitseinrichtungStatus.NOK;
            }

            return ret;
        }

        /// <summary>
        /// Base64 encoder (following A-Trust "RKSV_SHA256_Beispiel.zip\DotNET_RKSV_example\DotNET_library\base64url.cs")
        /// </summary>
        /// <param name="input">the string to be encoded</param>
        /// <returns>Base64 encoded string</returns>
        public static string Base64url(string input)
        {
            // The string overload encodes as UTF-8, which gives the same bytes as ASCII only when
            // the input is pure ASCII.
            return Base64url(Encoding.UTF8.GetBytes(input));
        }

        /// <summary>
        /// Base64 encoder (following A-Trust "RKSV_SHA256_Beispiel.zip\DotNET_RKSV_example\DotNET_library\base64url.cs")
        /// </summary>
        /// <param name="inputBytes">bytes of the ASCII (!!!) string to be encoded</param>
        /// <returns>Base64 encoded string</returns>
        public static string Base64url(byte[] inputBytes)
        {
            // Standard Base64 turned URL-safe without padding, e.g. bytes 0xFB 0xFF give "+/8=",
            // then "+/8", then "-_8".
            var output = new StringBuilder(Convert.ToBase64String(inputBytes)
                .TrimEnd('=')); // Remove any trailing '='s
            output.Replace('+', '-'); // 62nd char of encoding
            output.Replace('/', '_'); // 63rd char of encoding

            return output.ToString();
        }

        /// <summary>
        /// Dispose unloads the Crypto library.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);

            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Repeated Dispose calls return here, so the library is unloaded at most once through
            // Dispose.
            if (disposed)
                return;

            // The class has no finalizer, so the library is unloaded only when Dispose is called
            // explicitly.
            if (disposing)
            {
                UnloadCryptoLibrary();
            }

            disposed = true;
        }

        /// <summary>
        /// WARRNING: DO NOT MODIFY THIS FUNCTION!!!
        /// This function will free API resources. 
        /// Function needs to be called when program is exiting, and before application unloads library. It is not necessary to call 
        /// UnloadCryptoLibrary() since it will be called in Dispose();
        /// </summary>
        /// <returns>0 if everything is OK, otherwise error code</returns>
        public int UnloadCryptoLibrary()
        {
            int ret;
            // This is called on the type rather than on rkw, so it is not tied to this instance.
            ret = RKWrapper.UnloadCryptoLibrary();
            if (ret == 0)
            {
                //OK
                isInitialized = false;
                // On success the error code is taken from the wrapper, not cleared, while the
                // message is emptied.
                LastErrorCode = rkw.LastErrorCode.ToString();
                LastErrorMsg = "";
            }
            else
            {
                LastErrorCode = rkw.LastErrorCode.ToString();
                LastErrorMsg = rkw.LastError;
            }

            return ret;
        }
    }
}
