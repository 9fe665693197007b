namespace LandeRen.Foundation.Crypto
{
    /// <summary>
    /// This interface defines a session object for crypto operations.
    /// Used as a wrapper around all the crypto operations.
    /// </summary>
    public interface ICryptoSession
    {

        /// <summary>
        /// Gets the cryptographic key associated with the session.
        /// </summary>
        /// <param name="type">KeyType value</param>
        /// <param name="usage">KeyUsage value</param>
        /// <returns>CryptoKey object</returns>
        ICryptoKey getKey(KeyType type, KeyUsage usage);
        /// <summary>
        /// Returns an encryption filter associated with the session.
        /// </summary>
        /// <returns>IEncryptFilter object</returns>
        IEncryptFilter getEncryptFilter();
        /// <summary>
        /// Returns a decryption filter associated with the session.
        /// </summary>       
        /// <returns>IDecryptFilter object</returns>
        IDecryptFilter getDecryptFilter();
        /// <summary>
        /// Returns a sign filter associated with the session.
        /// </summary>
        /// <returns>ISignFilter object</returns>
        ISignFilter getSignFilter();

        /// <summary>
        /// Returns a verify filter associated with the session.
        /// </summary>
        /// <returns>IVerifyFilter object</returns>
        IVerifyFilter getVerifyFilter();

    }
}
