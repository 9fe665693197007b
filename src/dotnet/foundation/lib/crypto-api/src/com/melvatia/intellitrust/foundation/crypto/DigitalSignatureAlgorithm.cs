namespace LandeRen.Foundation.Crypto
{
    /// <summary>
    /// An enum representing the algorithm which will be used for the digital signature
    /// </summary>
    public enum DigitalSignatureAlgorithm
    {
        /// <summary>
        /// This is the only member, so it is also the default value.
        /// </summary>
        HMACSHA512
    }
}
