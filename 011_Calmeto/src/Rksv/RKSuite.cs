using System;
using System.Collections.Generic;

namespace Calmeto.Rksv
{
    /// <summary>
    /// Implementierung der möglichen Suites die as für RKSV gilt. Alle Suites fangen mit einem R an mit nachfolgender Ziffer 1-9. R steht für Registrierkasse und die Ziffer sollte die Version des RK-Sicherheitsstandards repräsentieren.
    /// </summary>
    public class RKSuite
    {
        /// <summary>
        /// Holds only the version digit. The leading "R" and the ZDA part are added in GetSuiteID.
        /// </summary>
        protected string suiteID;
        /// <summary>
        /// Zertifizierungsdiensteanbieter
        /// </summary>
        protected string zdaID;
        /// <summary>
        /// Digitale Signatur unter anwendung des jeweilig verwendetem Hashwert-Verfahren 'SHA-256-bit'
        /// </summary>
        protected string jwsSignatureAlgorithm;
        /// <summary>
        /// eingesetztes kryptographisches Verfahren, der einzusetzenden Hashfunktion
        /// </summary>
        protected string hashAlgorithmForPreviousSignatureValue;
        /// <summary>
        /// Verwendung der Kryptografischen Hashfunktion liefert einen Wert von 256 Bit bzw. 32 Byte. Davon wird die angegebene Anzahl an Bytes vom Anfang des Hashwertes entnommen.
        /// </summary>
        protected int numberOfBytesExtractedFromPrevSigHash;

        /// <summary>
        /// Private, so the static fields below are the only instances. Two suites are the same only
        /// if they are the same object.
        /// </summary>
        private RKSuite(string suiteID, string zdaID, string jwsSignatureAlgorithm, string hashAlgorithmForPreviousSignatureValue, int numberOfBytesExtractedFromPrevSigHash)
        {
            // All predefined suites pass "ES256", "SHA-256" and 8. Only the ZDA identifier tells
            // them apart.
            this.suiteID = suiteID;
            this.zdaID = zdaID;
            this.jwsSignatureAlgorithm = jwsSignatureAlgorithm;
            this.hashAlgorithmForPreviousSignatureValue = hashAlgorithmForPreviousSignatureValue;
            this.numberOfBytesExtractedFromPrevSigHash = numberOfBytesExtractedFromPrevSigHash;
        }

        /// <summary>
        /// Enumerates the predefined suites lazily, in the listed order. Each enumeration starts
        /// again from the first entry.
        /// </summary>
        public static IEnumerable<RKSuite> Values
        {
            get
            {
                yield return R1_AT0;
                yield return R1_AT1;
                yield return R1_AT2;
                yield return R1_AT3;
                yield return R1_AT4;
                yield return R1_AT5;
                yield return R1_AT6;
                yield return R1_AT7;
                yield return R1_AT8;
                yield return R1_AT9;
                yield return R1_AT10;
                yield return R1_AT1;
            }
        }

        /// <summary>
        /// AT0 - N/A
        /// </summary>
        public static readonly RKSuite R1_AT0 = new RKSuite("1", "AT0", "ES256", "SHA-256", 8 );

        /// <summary>
        /// Zertifizierungsdiensteanbieter A-Trust - HSM Secure E-Signature Creation Device (SSCD)
        /// </summary>
        public static readonly RKSuite R1_AT1 = new RKSuite("1", "AT1", "ES256", "SHA-256", 8 );

        /// <summary>
        /// Zertifizierungsdiensteanbieter A-Trust - SSCD customer
        /// </summary>
        public static readonly RKSuite R1_AT2 = new RKSuite("1", "AT2", "ES256", "SHA-256", 8);

        /// <summary>
        /// Zertifizierungsdiensteanbieter A-Trust - MobileSec software-based signature creation device
        /// </summary>
        public static readonly RKSuite R1_AT3 = new RKSuite("1", "AT3", "ES256", "SHA-256", 8);

        /// <summary>
        /// Zertifizierungsdiensteanbieter A-Trust - Smartcard-based HSM Secure E-Signature Creation Device (SSCD)
        /// </summary>
        public static readonly RKSuite R1_AT4 = new RKSuite("1", "AT4", "ES256", "SHA-256", 8);

        /// <summary>
        /// Zertifizierungsdiensteanbieter A-Trust - Smartcard-based E-Signature Creation Device
        /// </summary>
        public static readonly RKSuite R1_AT5 = new RKSuite("1", "AT5", "ES256", "SHA-256", 8);

        /// <summary>
        /// Zertifizierungsdiensteanbieter GLOBALTRUST - HSM Secure E-Signature Creation Device (SSCD)
        /// </summary>
        public static readonly RKSuite R1_AT6 = new RKSuite("1", "AT6", "ES256", "SHA-256", 8);

        /// <summary>
        /// Zertifizierungsdiensteanbieter GLOBALTRUST - SSCD customer
        /// </summary>
        public static readonly RKSuite R1_AT7 = new RKSuite("1", "AT7", "ES256", "SHA-256", 8);

        /// <summary>
        /// Zertifizierungsdiensteanbieter GLOBALTRUST - MobileSec software-based signature creation device
        /// </summary>
        public static readonly RKSuite R1_AT8 = new RKSuite("1", "AT8", "ES256", "SHA-256", 8);

        /// <summary>
        /// Zertifizierungsdiensteanbieter GLOBALTRUST - Smartcard-based HSM Secure E-Signature Creation Device (SSCD) 
        /// </summary>
        public static readonly RKSuite R1_AT9 = new RKSuite("1", "AT9", "ES256", "SHA-256", 8);

        /// <summary>
        /// Zertifizierungsdiensteanbieter GLOBALTRUST - Smartcard-based E-Signature Creation Device
        /// </summary>
        public static readonly RKSuite R1_AT10 = new RKSuite("1", "AT10", "ES256", "SHA-256", 8);

        /// <summary>
        /// Liefert SuiteID (not JWS conform)
        /// </summary>
        /// <returns></returns>
        public string GetSuiteID()
        {
            // Example: suiteID "1" and zdaID "AT1" give "R1-AT1".
            return "R" + this.suiteID + "-" + this.zdaID;
        }

        /// <summary>
        /// Liefert ZDAID
        /// </summary>
        /// <returns></returns>
        public string GetZdaID()
        {
            return zdaID;
        }

        /// <summary>
        /// Liefert JwsSignatureAlgorithm
        /// </summary>
        /// <returns></returns>
        public string GetJwsSignatureAlgorithm()
        {
            return jwsSignatureAlgorithm;
        }

        /// <summary>
        /// Liefert HashAlgorithmForPreviousSignatureValue
        /// </summary>
        /// <returns></returns>
        public string GetHashAlgorithmForPreviousSignatureValue()
        {
            // This hash name is also used to derive the 16-byte IV for the turnover counter, not
            // only for chaining. Changing it changes both.
            return hashAlgorithmForPreviousSignatureValue;
        }

        /// <summary>
        /// Liefert NumberOfBytesExtractedFromPrevSigHash
        /// </summary>
        /// <returns></returns>
        public int GetNumberOfBytesExtractedFromPrevSigHash()
        {
            // Must be between 0 and 32. CalculateChainValue copies this many bytes from a 32-byte
            // SHA-256 result, and a larger value makes Array.Copy throw.
            return numberOfBytesExtractedFromPrevSigHash;
        }
    }

}
