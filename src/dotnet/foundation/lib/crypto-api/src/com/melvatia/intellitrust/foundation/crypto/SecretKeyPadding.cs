using System;

namespace LandeRen.Foundation.Crypto
{
    /// <summary>
    ///  Enum representing track the padding.
    /// </summary>
    public enum SecretKeyPadding
    {
        /// <summary>
        /// This is the only member, so an unset value is always PKCS7.
        /// </summary>
        PKCS7
    }
}
