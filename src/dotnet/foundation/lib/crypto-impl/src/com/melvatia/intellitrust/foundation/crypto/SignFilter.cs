/*
 * Computes an HMAC, chosen by the context's DigitalSignatureAlgorithm name and keyed with the
 * session's secret key, over a byte array or a whole stream. A new HMAC instance is made on each
 * call, so the filter keeps no state between signatures.
 */
using System.IO;
using System.Security.Cryptography;

namespace LandeRen.Foundation.Crypto
{
    /// <summary>
    /// Signs with the context's digital signature algorithm keyed with the session key.
    /// </summary>
    public class SignFilter : ISignFilter
    {

        private ICryptoKey key;

        private CryptoContext context;

        public SignFilter(ICryptoKey key, CryptoContext context)
        {
            this.key = key;
            this.context = context;
        }

        public byte[] ComputeSignature(byte[] message)
        {
            return createHmac().ComputeHash(message);
        }

        public byte[] ComputeSignature(Stream messageStream)
        {
            return createHmac().ComputeHash(messageStream);
        }

        private HMAC createHmac()
        {
            HMAC hmac = (HMAC)CryptoConfig.CreateFromName(context.DigitalSignatureAlgorithm.ToString());
            // Anyone holding the same key produces the same value.
            hmac.Key = key.GetRawKey();
            return hmac;
        }
    }
}
