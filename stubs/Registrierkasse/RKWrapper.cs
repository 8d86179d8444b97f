// Stand-in for the RKSV signature card library (Registrierkasse.RKWrapper, the wrapper around the card
// vendor's DLL) with only the members 011 Rksv/RksvSmartCard.cs calls. It behaves as a card device
// whose chip is a folder: the card holds a software EC P-256 key (NIST P-256) and a self-signed X.509
// certificate over that key (which is therefore also its own issuer certificate).
//
// Setting: the environment variable RKSV_CARD_DIR names the card's folder. The key (card-key.pem,
// PKCS#8) and the certificate (card-cert.der) are created there on first use and kept across
// instances, UnloadCryptoLibrary and program runs. When RKSV_CARD_DIR is not set (or empty) no card
// is in the reader: GetInfo and Sign answer 0xE0 (CKR_TOKEN_NOT_PRESENT). The variable is read on every
// call, so clearing it takes the card out.
//
// GetInfo answers the zda id "AT1" and the certificate; Sign answers the 64-byte r||s ECDSA signature
// (SHA-256) of the data. LastErrorCode / LastError describe the last call (0 and "" after success).
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using X509Certificate = System.Security.Cryptography.X509Certificates.X509Certificate;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Asn1.X9;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Crypto.Signers;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Utilities;
using Org.BouncyCastle.X509;

namespace Registrierkasse
{
    public class RKWrapper
    {
        /// <summary>Name of the environment variable that names the card's folder.</summary>
        public const string CardDirectoryVariable = "RKSV_CARD_DIR";

        private const int CKR_OK = 0x00;
        private const int CKR_ARGUMENTS_BAD = 0x07;
        private const int CKR_DEVICE_ERROR = 0x30;
        private const int CKR_TOKEN_NOT_PRESENT = 0xE0;

        private const string ZdaId = "AT1";
        private const string KeyFileName = "card-key.pem";
        private const string CertificateFileName = "card-cert.der";

        private static readonly object cardLock = new object();

        public RKWrapper()
        {
            LastErrorCode = CKR_OK;
            LastError = "";
        }

        /// <summary>Code of the last call: 0 = OK, otherwise a PKCS#11 return code.</summary>
        public int LastErrorCode { get; private set; }

        /// <summary>Text of the last call's error, "" after success.</summary>
        public string LastError { get; private set; }

        /// <summary>Nothing is held in memory: the card (its folder) keeps the key.</summary>
        public static int UnloadCryptoLibrary()
        {
            return CKR_OK;
        }

        /// <summary>Reads the card: zda id, signing certificate and its issuer's certificate.</summary>
        public int GetInfo(out string zdaId, out X509Certificate signatureCertificate, out X509Certificate issuerCertificate)
        {
            zdaId = "";
            signatureCertificate = null;
            issuerCertificate = null;

            ECPrivateKeyParameters key;
            byte[] certificate;
            int ret = OpenCard(out key, out certificate);
            if (ret == CKR_OK)
            {
                zdaId = ZdaId;
                signatureCertificate = new X509Certificate(certificate);
                // The certificate is self-signed, so it is its own issuer's certificate.
                issuerCertificate = new X509Certificate(certificate);
            }
            return ret;
        }

        /// <summary>Signs SHA-256 of the data with the card key; the signature is r||s, 32 bytes each.</summary>
        public int Sign(byte[] data, out byte[] signature)
        {
            signature = null;
            if (data == null)
                return SetResult(CKR_ARGUMENTS_BAD, "CKR_ARGUMENTS_BAD: no data to sign");

            ECPrivateKeyParameters key;
            byte[] certificate;
            int ret = OpenCard(out key, out certificate);
            if (ret != CKR_OK)
                return ret;

            byte[] hash = new byte[32];
            Sha256Digest digest = new Sha256Digest();
            digest.BlockUpdate(data, 0, data.Length);
            digest.DoFinal(hash, 0);

            ECDsaSigner signer = new ECDsaSigner(new HMacDsaKCalculator(new Sha256Digest()));
            signer.Init(true, key);
            BigInteger[] rs = signer.GenerateSignature(hash);
            signature = Arrays.Concatenate(BigIntegers.AsUnsignedByteArray(32, rs[0]), BigIntegers.AsUnsignedByteArray(32, rs[1]));
            return ret;
        }

        /// <summary>
        /// Finds the card (the folder named by RKSV_CARD_DIR) and reads its key and certificate, making
        /// both on first use.
        /// </summary>
        private int OpenCard(out ECPrivateKeyParameters key, out byte[] certificate)
        {
            key = null;
            certificate = null;
            string folder = Environment.GetEnvironmentVariable(CardDirectoryVariable);
            if (string.IsNullOrEmpty(folder))
                return SetResult(CKR_TOKEN_NOT_PRESENT, "CKR_TOKEN_NOT_PRESENT: no card (" + CardDirectoryVariable + " is not set)");

            try
            {
                lock (cardLock)
                {
                    Directory.CreateDirectory(folder);
                    string keyFile = Path.Combine(folder, KeyFileName);
                    string certificateFile = Path.Combine(folder, CertificateFileName);

                    if (!File.Exists(keyFile))
                    {
                        ECKeyPairGenerator generator = new ECKeyPairGenerator();
                        generator.Init(new ECKeyGenerationParameters(X9ObjectIdentifiers.Prime256v1, new SecureRandom()));
                        AsymmetricCipherKeyPair pair = generator.GenerateKeyPair();
                        using (StreamWriter writer = new StreamWriter(keyFile))
                            new PemWriter(writer).WriteObject(new Pkcs8Generator(pair.Private));
                        if (File.Exists(certificateFile))
                            File.Delete(certificateFile);
                    }

                    using (StreamReader reader = new StreamReader(keyFile))
                        key = (ECPrivateKeyParameters)new PemReader(reader).ReadObject();

                    if (!File.Exists(certificateFile))
                        File.WriteAllBytes(certificateFile, MakeCertificate(key));
                    certificate = File.ReadAllBytes(certificateFile);
                }
            }
            catch (Exception ex)
            {
                key = null;
                certificate = null;
                return SetResult(CKR_DEVICE_ERROR, "CKR_DEVICE_ERROR: " + ex.Message);
            }
            return SetResult(CKR_OK, "");
        }

        /// <summary>A self-signed certificate (DER) over the card key, with a random serial number.</summary>
        private static byte[] MakeCertificate(ECPrivateKeyParameters key)
        {
            ECPublicKeyParameters publicKey = new ECPublicKeyParameters("EC", key.Parameters.G.Multiply(key.D).Normalize(), key.PublicKeyParamSet);
            X509Name name = new X509Name("CN=Software-Signaturkarte " + ZdaId + ",O=Registrierkasse");
            X509V3CertificateGenerator generator = new X509V3CertificateGenerator();
            generator.SetSerialNumber(new BigInteger(63, new SecureRandom()).Add(BigInteger.One));
            generator.SetIssuerDN(name);
            generator.SetSubjectDN(name);
            generator.SetNotBefore(DateTime.UtcNow.Date.AddDays(-1));
            generator.SetNotAfter(DateTime.UtcNow.Date.AddYears(10));
            generator.SetPublicKey(publicKey);
            return generator.Generate(new Asn1SignatureFactory("SHA256WITHECDSA", key)).GetEncoded();
        }

        private int SetResult(int code, string message)
        {
            LastErrorCode = code;
            LastError = message;
            return code;
        }
    }
}

// Namespaces the project imports from the card library without using a type of them; each type below
// only makes its namespace exist.
namespace Registrierkasse.Interfaces
{
    internal static class NamespaceMarker
    {
    }
}

namespace Registrierkassen.BusinessObjects
{
    internal static class NamespaceMarker
    {
    }
}

namespace registrierkasse
{
    internal static class NamespaceMarker
    {
    }
}
