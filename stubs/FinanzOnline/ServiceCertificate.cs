// Part of the stand-in for the tax office's web services (see FinanzOnlineService.cs): the service's
// public certificate, as a user downloads it from the tax office and the program keeps it beside
// itself (finanzonline_at_cert.cer; SessionWS loads it before it connects). The stand-in makes its
// own: a self-signed RSA certificate for CN=FinanzOnline stand-in, written in DER form when the file
// is not there yet.
using System;
using System.IO;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace FinanzOnline
{
    public static class ServiceCertificate
    {
        /// <summary>Writes the certificate to the file unless the file exists.</summary>
        public static void WriteIfMissing(string path)
        {
            if (File.Exists(path))
                return;

            SecureRandom random = new SecureRandom();
            RsaKeyPairGenerator generator = new RsaKeyPairGenerator();
            generator.Init(new KeyGenerationParameters(random, 2048));
            AsymmetricCipherKeyPair keys = generator.GenerateKeyPair();

            X509Name name = new X509Name("CN=FinanzOnline stand-in");
            X509V3CertificateGenerator certificate = new X509V3CertificateGenerator();
            certificate.SetSerialNumber(BigInteger.ProbablePrime(64, random));
            certificate.SetIssuerDN(name);
            certificate.SetSubjectDN(name);
            certificate.SetNotBefore(DateTime.UtcNow.Date.AddDays(-1));
            certificate.SetNotAfter(DateTime.UtcNow.Date.AddYears(10));
            certificate.SetPublicKey(keys.Public);

            string folder = Path.GetDirectoryName(Path.GetFullPath(path));
            Directory.CreateDirectory(folder);
            File.WriteAllBytes(path, certificate.Generate(new Asn1SignatureFactory("SHA256WITHRSA", keys.Private, random)).GetEncoded());
        }
    }
}
