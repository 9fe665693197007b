using System;

namespace LandeRen.Foundation.Crypto
{
    /// <summary>
    ///  Enum representing type of symmetric encryption algorithm.
    /// </summary>
    public enum SecretKeyAlgorithm
    {
        /// <summary>
        /// This is the only member, so an unset value is always AES.
        /// </summary>
        AES
    }
}
