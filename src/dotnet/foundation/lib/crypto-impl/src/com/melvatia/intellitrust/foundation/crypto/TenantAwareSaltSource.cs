using System.Security.Cryptography;
using System.Text;
using LandeRen.Foundation.Common;

namespace LandeRen.Foundation.Crypto
{
    /// <summary>
    /// A salt that is the SHA-256 hash of the label and the tenant id: the same on every run,
    /// another for another label or tenant.
    /// </summary>
    public class TenantAwareSaltSource : ITenantAwareSaltSource
    {

        public byte[] getSalt(CryptoLabel label, TenantId tenant)
        {
            // The newline keeps label "a" with tenant "bc" apart from "ab" with "c", unless a part
            // itself holds a newline.
            return SHA256.HashData(Encoding.UTF8.GetBytes(label.Label + "\n" + tenant.Id));
        }
    }
}
