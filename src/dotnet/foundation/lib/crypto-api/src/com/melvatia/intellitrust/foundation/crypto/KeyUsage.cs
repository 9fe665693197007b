using System;

namespace LandeRen.Foundation.Crypto
{
    /// <summary>
    ///  Enum representing a key usage.
    /// </summary>
    public enum KeyUsage
    {
        /// <summary>
        /// ENCRYPT is zero, so an unset KeyUsage reads as ENCRYPT.
        /// </summary>
        ENCRYPT,
        DECRYPT,
        SIGN,
        VERIFY,
        DERIVE,
        WRAP,
        UNWRAP
    }
}
