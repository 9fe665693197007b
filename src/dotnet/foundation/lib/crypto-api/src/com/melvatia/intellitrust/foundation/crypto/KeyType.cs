using System;

namespace LandeRen.Foundation.Crypto
{
    /// <summary>
    ///  Enum representing a key type.
    /// </summary>
    public enum KeyType
    {
        /// <summary>
        /// SECRETKEY is zero, so an unset KeyType reads as SECRETKEY.
        /// </summary>
        SECRETKEY,
        PRIVATEKEY,
        PUBLICKEY,
        PRIVATEKEYCERT,
        TRUSTCERT
    }
}
