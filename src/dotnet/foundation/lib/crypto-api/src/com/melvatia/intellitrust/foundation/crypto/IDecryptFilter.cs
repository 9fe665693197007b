namespace LandeRen.Foundation.Crypto
{
    /// <summary>
    /// This adds a one-shot decrypt call beside the streaming filter methods.
    /// </summary>
    public interface IDecryptFilter : IBytesFilter
    {     
        /// <summary>
        /// This method is used to decrypt data.
        /// </summary>
        /// <param name="data">data to decrypt</param>
        /// <returns>decrypted data</returns>
        byte[] decrypt(byte[] data);
    }
}
