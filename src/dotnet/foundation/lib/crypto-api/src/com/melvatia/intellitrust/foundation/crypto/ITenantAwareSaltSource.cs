namespace LandeRen.Foundation.Crypto
{
    /// <summary>
    /// A salt is looked up by label and tenant together, like sessions in the crypto manager.
    /// </summary>
    public interface ITenantAwareSaltSource
    {
        /// <summary>
        /// This method returns the salt associated with a label.
        /// </summary>
        /// <param name="label">A label used as a qualifier</param>
        /// <param name="tenant">Represent the tenant Id</param>
        /// <returns>The salt</returns>
        byte[] getSalt(CryptoLabel label, LandeRen.Foundation.Common.TenantId tenant);
    }
}
