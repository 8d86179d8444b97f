using System.Collections.Generic;
using Org.BouncyCastle.Security;
using System.Security.Cryptography;

using Calmeto.Rksv;

namespace Calmeto.Rksv
{
    /// <summary>
    /// Container för das, von der/m Signaturerstellungseinheit verwendende, kryptrographisches Material.
    /// </summary>
    public class CryptographicMaterialContainer
    {
        /// <summary>
        /// Holds the AES key as Base64 text under the JSON name "base64AESKey". Callers decode it
        /// before use, as EncryptTurnOverCounter does.
        /// </summary>
        protected string base64AESKey;
        /// <summary>
        /// Stays null until assigned, because the constructor does not create it. Code that reads
        /// the map right after construction must handle null.
        /// </summary>
        protected Dictionary<string, CertificateOrPublicKeyContainer> certificateOrPublicKeyMap;

        public CryptographicMaterialContainer()
        {
            // Starts as an empty string rather than null, so a fresh container always has a string
            // key value.
            base64AESKey = "";
        }

        /// <summary>
        /// Liefert oder setzt den Base64 encoded Value des Geheimen AES-Schlüssel/s.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "base64AESKey")]
        public string Base64AESKey
        {
            get { return base64AESKey; }
            set { base64AESKey = value; }
        }

        /// <summary>
        /// Liefert oder setzt Die Map der VerwendetenZertifikaten und PublicKeys der Signaturerstellungseinheit.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "certificateOrPublicKeyMap")]
        public Dictionary<string, CertificateOrPublicKeyContainer> CertificateOrPublicKeyMap
        {
            get { return certificateOrPublicKeyMap; }
            set { certificateOrPublicKeyMap = value; }
        }

    }
}
