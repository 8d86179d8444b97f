using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.X9;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Utilities;
using Org.BouncyCastle.Utilities.Encoders;
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Calmeto.Rksv
{
    /// <summary>
    /// Kryptografische Hilfsfunktionen für die RKSV.
    /// </summary>
    public class RksvCryptoUtil
    {
        /// <summary>
        /// AES key byte array.
        /// </summary>
        public static byte[] AesKeyBateArray { get; private set; }

        /// <summary>
        /// Generiert ein neues AES-Schlüssel.
        /// </summary>
        /// <returns></returns>
        public static string GenerateAesKey()
        {
            // Returned as Base64. A 256-bit key is 32 bytes, which encodes to 44 characters.
            string base64aesKey = "";

            using (var aesAlgorithm = new AesManaged())
            {
                aesAlgorithm.Mode = CipherMode.ECB;
                aesAlgorithm.BlockSize = 128;
                aesAlgorithm.KeySize = 256;
                aesAlgorithm.Padding = PaddingMode.None;
                aesAlgorithm.GenerateKey();
                // Also kept in AesKeyBateArray, overwritten by each call, so only the last
                // generated key is held.
                AesKeyBateArray = aesAlgorithm.Key;
                base64aesKey = Convert.ToBase64String(aesAlgorithm.Key);
            }

            return base64aesKey;
        }

        /// <summary>
        /// Encodierung des verschlüsselten Umsatzzählers – Encoding of the encrypted turn-over counter (RKSV chapter 4.2.1.5)
        /// </summary>
        /// <param name="concatenatedHashValue">concatenatedHashValue (16byte)</param>
        /// <param name="symmetricKey">AES key (32byte)</param>
        /// <param name="turnoverCounter">TurnOverCounter</param>
        /// <param name="turnOverCounterLengthInBytes">Länge des Feldes in Byte</param>
        /// <returns></returns>
        public static string EncryptECB(byte[] concatenatedHashValue, long turnoverCounter, byte[] symmetricKey, int turnOverCounterLengthInBytes)
        {
            // Casting to sbyte writes the same bit pattern, so the stream holds the 16 hash bytes
            // unchanged.
            var stream = new MemoryStream(16);
            var writer = new BinaryWriter(stream);
            {
                foreach (var ebyte in concatenatedHashValue)
                {
                    sbyte data = (sbyte)ebyte;
                    writer.Write(data);
                }
            }

            // OPS
            var concatenatedHashValueByteArray = stream.ToArray();

            // I18
            var turnOverCounterStream = new MemoryStream(16);
            {
                using (var writer2 = new BinaryWriter(turnOverCounterStream))
                {
                    writer2.Write(turnoverCounter);
                }
            }

            // GetBuffer returns the whole 16-byte capacity, not just the 8 written bytes. The
            // block is therefore 16 bytes, and bytes 8 to 15 are zero.
            byte[] turnOverCounterByteArray = turnOverCounterStream.GetBuffer();

            var turnOverCounter2Complement = CashBoxUtils.Get2ComplementRepForLong(turnoverCounter, turnOverCounterLengthInBytes);

            // Reversed to big-endian, so the most significant byte of the counter comes first in
            // the block.
            if (BitConverter.IsLittleEndian)
                Array.Reverse(turnOverCounter2Complement);

            // Overwrites only the first turnOverCounterLengthInBytes bytes of the block.
            Array.Copy(turnOverCounter2Complement, 0, turnOverCounterByteArray, 0, turnOverCounter2Complement.Length);
            //PLAIN TURN OVER COUNTER  END

            // CHIPER OPS
            var cipherOPB = ChiperEncriptECB(symmetricKey, concatenatedHashValueByteArray);
            // XOR with AES(key, IV) is counter-mode encryption of a single block. Decryption
            // repeats the same XOR.
            var iV = new byte[turnOverCounterByteArray.Length];

            for (int i = 0; i < turnOverCounterByteArray.Length; i++)
            {
                iV[i] = (byte)(turnOverCounterByteArray[i] ^ cipherOPB[i]);
            }

            // AES encrypted
            byte[] encryptedTurnOverCounterByteArray = new byte[turnOverCounterLengthInBytes];
            // Truncated to the configured length. Example: 5 bytes encode to 8 Base64 characters.
            Array.Copy(iV, 0, encryptedTurnOverCounterByteArray, 0, turnOverCounterLengthInBytes);

            string base64EncryptedTurnOverCounter = CashBoxUtils.Base64Encode(encryptedTurnOverCounterByteArray, false);

            return base64EncryptedTurnOverCounter;
        }

        /// <summary>
        /// Decodierung des verschlüsselten Umsatzzählers – Decoding of the encrypted turn-over counter (RKSV chapter 4.2.1.5)
        /// </summary>
        /// <param name="concatenatedHashValue">concatenatedHashValue (16byte)</param>
        /// <param name="symmetricKey">AES key (32byte)</param>
        /// <param name="base64EncryptedTurnOverValue">Base64 encoded encrypted turnover value</param>
        /// <returns></returns>
        public static int DecryptECB(byte[] concatenatedHashValue, string base64EncryptedTurnOverValue, byte[] symmetricKey)
        {
            var stream = new MemoryStream(16);
            {
                using (var writer = new System.IO.BinaryWriter(stream))
                {
                    writer.Write(concatenatedHashValue);
                }
            }

            // OPS
            byte[] concatenatedHashValueByteArray = stream.ToArray();
            var encryptedTurnOverCounterByteArray = CashBoxUtils.Base64Decode(base64EncryptedTurnOverValue, false);

            // CHIPER OP
            var cipherOPB = ChiperEncriptECB(symmetricKey, concatenatedHashValueByteArray);
            // The keystream must be at least as long as the decoded value. It is 16 bytes, so at
            // most 16 encrypted bytes can be handled.
            var iV = new byte[encryptedTurnOverCounterByteArray.Length];

            for (int i = 0; i < encryptedTurnOverCounterByteArray.Length; i++)
            {
                iV[i] = (byte)(encryptedTurnOverCounterByteArray[i] ^ cipherOPB[i]);
            }

            if (BitConverter.IsLittleEndian)
                Array.Reverse(iV);

            int plainTurnOverCounter = BitConverter.ToInt32(iV, 0);

            return plainTurnOverCounter;
        }

        /// <summary>
        /// Helper function für den chiper von AES in 128bit und ecbmode keine Aufspaltung AESSymetricKey=256bit.
        /// Encodiert plain immer auf 16byte. (128bit)
        /// </summary>
        /// <param name="Key">Eigentlich der AES Key 256bit/32byte</param>
        /// <param name="IV">Eigentlich der 16byte/128bit</param>
        /// <returns></returns>
        static byte[] ChiperEncriptECB(byte[] Key, byte[] IV)
        {
            // With PaddingMode.None, the input length must be a multiple of 16 or
            // TransformFinalBlock throws. Callers pass exactly 16 bytes.
            byte[] encrypted = new byte[IV.Length];

            using (var aesAlgo = new AesManaged())
            {

                aesAlgo.Mode = CipherMode.ECB;
                aesAlgo.BlockSize = 128;
                // The key must be 32 bytes to match KeySize 256, or assigning Key throws.
                aesAlgo.KeySize = 256;
                aesAlgo.Padding = PaddingMode.None;

                // Create a encryptor to perform the stream transform.
                aesAlgo.Key = Key;
                // ECB ignores the IV argument. The same bytes are the single plaintext block that
                // gets encrypted.
                var encryptor = aesAlgo.CreateEncryptor(aesAlgo.Key, IV);
                encrypted = encryptor.TransformFinalBlock(IV, 0, IV.Length);
            }

            return encrypted;
        }


        /// <summary>
        /// Converts a DER encoded signature to the JWS signature
        /// </summary>
        /// <param name="derEncodedSignatureValue">DER encoded signature</param>
        /// <returns>'r' || 's' part of the signature (JWS Signature)</returns>
        public static byte[] ConvertDEREncodedSignatureToJWSConcatenated(byte[] derEncodedSignatureValue)
        {
            try
            {
                // A 64-byte input is taken as already being r||s and is returned unchanged.
                if (derEncodedSignatureValue.Length != 64)
                {
                    // Splits the input into two halves and reads each as an unsigned integer. The
                    // DER structure is not parsed.
                    var r = new BigInteger(1, derEncodedSignatureValue.Take(derEncodedSignatureValue.Length / 2).ToArray());
                    var s = new BigInteger(1, derEncodedSignatureValue.Skip(derEncodedSignatureValue.Length / 2).ToArray());

                    var rDerInt = new DerInteger(r);
                    var sDerInt = new DerInteger(s);

                    // Each value is left-padded to 32 bytes, the fixed r and s width that ES256
                    // requires in JWS.
                    var rByteArray = X9IntegerConverter.IntegerToBytes(rDerInt.PositiveValue, 32);
                    var sByteArray = X9IntegerConverter.IntegerToBytes(sDerInt.PositiveValue, 32);

                    var concatenatedByteArray = new byte[64];
                    Array.Copy(rByteArray, 0, concatenatedByteArray, 0, 32);
                    Array.Copy(sByteArray, 0, concatenatedByteArray, 32, 32);

                    return concatenatedByteArray;
                }

                return derEncodedSignatureValue;
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("RksvCryptoUtil::ConvertDEREncodedSignatureToJWSConcatenated(...)::Exception: " + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                // Null signals failure, so callers must check before using the result.
                return null;
            }
        }

    }
}
