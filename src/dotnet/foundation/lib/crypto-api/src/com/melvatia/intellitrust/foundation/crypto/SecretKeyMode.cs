using System;

namespace LandeRen.Foundation.Crypto
{
    /// <summary>
    ///  Enum representing secret key mode.
    /// </summary>
    public enum SecretKeyMode
    {
        /// <summary>
        /// This is the only member, so an unset value is always CBC.
        /// </summary>
        CBC
    }
}
