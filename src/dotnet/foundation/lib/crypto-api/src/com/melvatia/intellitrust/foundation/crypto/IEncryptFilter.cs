namespace LandeRen.Foundation.Crypto
{
    /// <summary>
    /// This adds a one-shot encrypt call beside the streaming filter methods.
    /// </summary>
    public interface IEncryptFilter : IBytesFilter
    {    
        /// <summary>
        /// This method is used to encrypt data.
        /// </summary>
        /// <param name="data">data to encrypt</param>
        /// <returns>encrypted data</returns>
        byte[] encrypt(byte[] data);
    }

}
