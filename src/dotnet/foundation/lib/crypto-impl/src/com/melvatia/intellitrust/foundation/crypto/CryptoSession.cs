/*
 * Hands out a new filter object on each call, all built on the one secret key and context the
 * session holds. Encryption, decryption, signing and verification therefore share one key.
 */
using System;

namespace LandeRen.Foundation.Crypto
{
    /// <summary>
    /// A crypto session holding one secret key, handing out filters on that key and the context.
    /// </summary>
    public class CryptoSession : ICryptoSession
    {

        private ICryptoKey key;

        private CryptoContext context;

        public CryptoSession(ICryptoKey key, CryptoContext context)
        {
            this.key = key;
            this.context = context;
        }

        public ICryptoKey getKey(KeyType type, KeyUsage usage)
        {
            // Only the key type is checked and usage is ignored, so every SECRETKEY request
            // returns the same key.
            if (type != key.GetType())
            {
                throw new NotSupportedException("The session holds no key of type " + type);
            }
            return key;
        }

        public IEncryptFilter getEncryptFilter()
        {
            return new EncryptFilter(key, context);
        }

        public IDecryptFilter getDecryptFilter()
        {
            return new DecryptFilter(key, context);
        }

        public ISignFilter getSignFilter()
        {
            return new SignFilter(key, context);
        }

        public IVerifyFilter getVerifyFilter()
        {
            // Verification re-signs with a new sign filter on the same key.
            return new VerifyFilter(getSignFilter());
        }
    }
}
