namespace LandeRen.Foundation.Crypto
{
    /// <summary>
    /// Interface for CryptoKey used to do crypto operations.
    /// </summary>
    public interface ICryptoKey
    {
        /// <summary>
        /// This shares its name with object.GetType. Calls through an ICryptoKey reference return a
        /// KeyType, not a System.Type.
        /// </summary>
        KeyType GetType();
        /// <summary>
        /// This method returns the raw key. The raw key returned can never be used
        /// to instantiate new cipher objects to encrypt/decrypt. It has to be
        /// wrapped inside an Crypto Key securely.
        /// </summary>
        /// 
        /// <returns>byte[] the raw key</returns>
        byte[] GetRawKey();
    }
}
