/*
 * Shared machinery of the encrypt and decrypt filters. doInit builds a fresh symmetric cipher from
 * the context's algorithm, mode and padding names and the session key. Subclasses call start to
 * wrap the output in a CryptoStream, and filter and doFinal write through that stream. Callers
 * must call doInit, then filter any number of times, then doFinal; run does this for one array
 * into a MemoryStream.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace LandeRen.Foundation.Crypto
{
    /// <summary>
    /// Base of the encrypt and decrypt filters: the context's cipher under the session key,
    /// writing through a CryptoStream to the output given to doInit.
    /// </summary>
    public abstract class CipherFilter : IBytesFilter
    {

        private ICryptoKey key;

        private CryptoContext context;

        private Stream output;

        protected SymmetricAlgorithm cipher;

        protected CryptoStream cryptoStream;

        protected CipherFilter(ICryptoKey key, CryptoContext context)
        {
            this.key = key;
            this.context = context;
        }

        public virtual void doInit(Stream output)
        {
            this.output = output;
            // Reset on every init, because DecryptFilter reads null as "decryption not yet
            // started"; filter or doFinal called before start would fail on the null.
            this.cryptoStream = null;
            this.cipher = (SymmetricAlgorithm)CryptoConfig.CreateFromName(context.SecretKeyAlgorithm.ToString());
            this.cipher.Mode = Enum.Parse<CipherMode>(context.SecretKeyMode.ToString());
            this.cipher.Padding = Enum.Parse<PaddingMode>(context.SecretKeyPadding.ToString());
            this.cipher.Key = key.GetRawKey();
        }

        public virtual void filter(byte[] bytes)
        {
            cryptoStream.Write(bytes, 0, bytes.Length);
        }

        public virtual void doFinal()
        {
            cryptoStream.FlushFinalBlock();
        }

        protected void start(ICryptoTransform transform)
        {
            this.cryptoStream = new CryptoStream(output, transform, CryptoStreamMode.Write, true);
        }

        protected byte[] run(byte[] data)
        {
            MemoryStream result = new MemoryStream();
            doInit(result);
            filter(data);
            doFinal();
            return result.ToArray();
        }
    }
}
