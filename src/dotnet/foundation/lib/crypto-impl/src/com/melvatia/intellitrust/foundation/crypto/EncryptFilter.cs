using System.IO;

namespace LandeRen.Foundation.Crypto
{
    /// <summary>
    /// Encrypts under the session key: a fresh random IV, then the ciphertext.
    /// </summary>
    public class EncryptFilter : CipherFilter, IEncryptFilter
    {

        public EncryptFilter(ICryptoKey key, CryptoContext context) : base(key, context)
        {
        }

        public override void doInit(Stream output)
        {
            base.doInit(output);
            // A new random IV on every run is written in the clear ahead of the ciphertext. Equal
            // messages therefore encrypt differently, and DecryptFilter reads the IV back.
            cipher.GenerateIV();
            output.Write(cipher.IV, 0, cipher.IV.Length);
            start(cipher.CreateEncryptor());
        }

        public byte[] encrypt(byte[] data)
        {
            return run(data);
        }
    }
}
