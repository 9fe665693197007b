using System.Security.Cryptography;
using LandeRen.Foundation.Common;

namespace LandeRen.Foundation.Crypto
{
    /// <summary>
    /// Opens crypto sessions whose secret key is derived from the caller's password
    /// and the salt of the label and tenant.
    /// </summary>
    public class TenantAwareCryptoManager : ITenantAwareCryptoManager
    {

        private CryptoContext context;

        private ITenantAwareSaltSource saltSource;

        private string password;

        public TenantAwareCryptoManager(CryptoContext context, ITenantAwareSaltSource saltSource, string password)
        {
            this.context = context;
            this.saltSource = saltSource;
            this.password = password;
        }

        public ICryptoSession getCryptoSession(CryptoLabel label, TenantId id)
        {
            // PBKDF2 with SHA-256 over the password and the label/tenant salt. SecretKeyLength is
            // in bits, so 256 gives a 32-byte key. The same password, label and tenant always give
            // the same key.
            byte[] key = Rfc2898DeriveBytes.Pbkdf2(password, saltSource.getSalt(label, id),
                context.PbeKeyIterations, HashAlgorithmName.SHA256, context.SecretKeyLength / 8);
            return new CryptoSession(new CryptoKey(KeyType.SECRETKEY, key), context);
        }
    }
}
