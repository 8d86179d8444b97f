/*
 * Holds the identifier, device type and certificate or public key text of one signature device,
 * and shapes them for JSON through Newtonsoft attributes, writing the type as a string field.
 */
using System;
using JetOleDb;
using Newtonsoft.Json;

namespace Calmeto.Rksv
{
    public class CertificateOrPublicKeyContainer
    {
        protected string id;
        protected SignatureDeviceType signatureDeviceType;
        protected string signatureCertificateOrPublicKey;

        // Mapping Attributename -> Propertyname
        [JsonProperty(PropertyName = "id")]
        public string Id { get => id; set => id = value; }
        [JsonIgnore]
        public SignatureDeviceType SignatureDeviceType { get => signatureDeviceType; set => signatureDeviceType = value; }
        /// <summary>
        /// Any type other than CERTIFICATE is written as "PUBLIC_KEY". This property has no setter
        /// and SignatureDeviceType is ignored, so deserializing leaves the type at its default
        /// value.
        /// </summary>
        [JsonProperty(PropertyName = "signatureDeviceType")]
        public string JsonSignatureDeviceType
        {
            get
            {
                if (this.signatureDeviceType.Equals(SignatureDeviceType.CERTIFICATE)) return "CERTIFICATE";
                else return "PUBLIC_KEY";
            }
        }

        /// <summary>
        /// JSON property name 'signatureCertificateOrPublicKey'
        /// </summary>
        [JsonProperty(PropertyName = "signatureCertificateOrPublicKey")]
        public string SignatureCertificateOrPublicKey { get => signatureCertificateOrPublicKey; set => signatureCertificateOrPublicKey = value; }
    }
}
