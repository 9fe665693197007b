namespace LandeRen.Foundation.Crypto
{
    /// <summary>
    /// A key of a given type and its raw bytes.
    /// </summary>
    public class CryptoKey : ICryptoKey
    {

        private KeyType type;

        private byte[] rawKey;

        public CryptoKey(KeyType type, byte[] rawKey)
        {
            this.type = type;
            this.rawKey = rawKey;
        }

        /// <summary>
        /// 'new' hides object.GetType, so a call through object still returns the runtime Type, not
        /// the KeyType.
        /// </summary>
        public new KeyType GetType()
        {
            return type;
        }

        public byte[] GetRawKey()
        {
            return rawKey;
        }
    }
}
