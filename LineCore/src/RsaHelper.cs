/*
 * Decrypts Base64 data with an RSA public key given in PEM form. The PEM text is stripped to its
 * Base64 body, which BouncyCastle parses into a modulus and an exponent. These are written as a
 * .NET XML key, loaded into an RSACryptoServiceProvider, and converted back to a BouncyCastle key.
 * That key initializes a PKCS#1 v1.5 cipher in decrypt mode.
 */
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using System;
using System.Security.Cryptography;

/**
 * 加密解密类
 * */
namespace LineCore
{
    public class RsaHelper
    {
        /// <summary>
        /// 公钥解密
        /// </summary>
        /// <param name="data"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static byte[] decryptByPublicKey(string data,string key)
        {
            key = key.Trim();
            var bouncyCastleKey = DotNetUtilities.GetRsaPublicKey(LoadPublicKey(key));
            var cipher = CipherUtilities.GetCipher("RSA/ECB/PKCS1Padding");
            // false selects decryption; with a public key this recovers data that was encrypted
            // with the matching private key.
            cipher.Init(false, bouncyCastleKey);
            // Non-Base64 input throws FormatException here, which GetRegisterInfo catches.
            byte[] encryptedBytes = Convert.FromBase64String(data);  //加密后的字符串假设为Base64 转byte
            return cipher.DoFinal(encryptedBytes);  //解密然后Dofinal

        }
        /// <summary>
        /// java公钥转C#公钥
        /// </summary>
        /// <param name="publicKeyPem"></param>
        /// <returns></returns>
        private static RSACryptoServiceProvider LoadPublicKey(
                string publicKeyPem)
        {
            // Removes the PEM armor and line breaks so that only the Base64 of the DER-encoded key
            // remains.
            publicKeyPem = publicKeyPem.Replace("-----BEGIN PUBLIC KEY-----", "")
                   .Replace("-----END PUBLIC KEY-----", "")
                   .Replace("\r", "")
                   .Replace("\n", "")
                   .Trim();
            string publicKey = RSAPublicKeyJava2DotNet(publicKeyPem);
            RSACryptoServiceProvider publicPrivateKeyRSAProvider = new RSACryptoServiceProvider();
            publicPrivateKeyRSAProvider.FromXmlString(publicKey);
            return publicPrivateKeyRSAProvider;
        }
        private static string RSAPublicKeyJava2DotNet(string publicKey)
        {
            RsaKeyParameters publicKeyParam = (RsaKeyParameters)PublicKeyFactory.CreateKey(Convert.FromBase64String(publicKey));
            // ToByteArrayUnsigned drops the sign byte a positive BigInteger may carry, since the
            // XML key format takes unsigned big-endian values.
            return string.Format("<RSAKeyValue><Modulus>{0}</Modulus><Exponent>{1}</Exponent></RSAKeyValue>",
               Convert.ToBase64String(publicKeyParam.Modulus.ToByteArrayUnsigned()),
               Convert.ToBase64String(publicKeyParam.Exponent.ToByteArrayUnsigned()));
        }
    }
}
