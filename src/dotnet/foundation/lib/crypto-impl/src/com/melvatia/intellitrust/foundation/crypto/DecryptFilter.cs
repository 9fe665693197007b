/*
 * Reverses EncryptFilter's layout. Input bytes first fill a one-block IV buffer; only once it is
 * full does the decryptor start and receive the remaining bytes. This lets the IV arrive split
 * across filter calls.
 */
using System;
using System.IO;

namespace LandeRen.Foundation.Crypto
{
    /// <summary>
    /// Decrypts what EncryptFilter writes: reads the IV, then decrypts the rest.
    /// </summary>
    public class DecryptFilter : CipherFilter, IDecryptFilter
    {

        private MemoryStream iv;

        public DecryptFilter(ICryptoKey key, CryptoContext context) : base(key, context)
        {
        }

        public override void doInit(Stream output)
        {
            base.doInit(output);
            this.iv = new MemoryStream();
        }

        public override void filter(byte[] bytes)
        {
            // With a 128-bit block, chunks of 10 and then 30 bytes put 10 and then 6 bytes into
            // the IV, and the second call passes the other 24 to the decryptor.
            int ivBytes = Math.Min(bytes.Length, cipher.BlockSize / 8 - (int)iv.Length);
            iv.Write(bytes, 0, ivBytes);
            if (iv.Length == cipher.BlockSize / 8)
            {
                startDecrypting();
                cryptoStream.Write(bytes, ivBytes, bytes.Length - ivBytes);
            }
        }

        public override void doFinal()
        {
            startDecrypting();
            base.doFinal();
        }

        public byte[] decrypt(byte[] data)
        {
            return run(data);
        }

        private void startDecrypting()
        {
            if (cryptoStream == null)
            {
                cipher.IV = iv.ToArray();
                start(cipher.CreateDecryptor());
            }
        }
    }
}
