using LandeRen.Foundation.Common;

namespace LandeRen.Foundation.Crypto
{
    /// <summary>
    /// A session is picked by label and tenant id together. The label alone does not pick it.
    /// </summary>
    public interface ITenantAwareCryptoManager
    {
        /// <summary>
        /// This method returns the crypto Session associated with a label.
        /// </summary>
        /// 
        /// <param name="label">A label used as a qualifier</param>
        /// <param name="id">Represents the tenant Id</param>
        /// <returns>The crypto session.</returns>
        ICryptoSession getCryptoSession(CryptoLabel label, TenantId id);
    }
}
