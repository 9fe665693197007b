/*
 * Opens sessions through TenantAwareCryptoManager with a fixed password, then checks round trips,
 * signatures, key separation between tenants and labels, and key lookup. The streamed helper
 * drives a filter through doInit, filter and doFinal in pieces. This lets tests compare the
 * piecewise path with the one-call encrypt and decrypt.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using LandeRen.Foundation.Common;
using Xunit;

namespace LandeRen.Foundation.Crypto
{
    /// <summary>
    /// Tests sessions opened through TenantAwareCryptoManager and TenantAwareSaltSource.
    /// </summary>
    public class CryptoSessionTest
    {

        private static readonly byte[] message = Encoding.UTF8.GetBytes("pay 100 to account 42");

        private static ICryptoSession open(CryptoContext context, string label, string tenant)
        {
            return new TenantAwareCryptoManager(context, new TenantAwareSaltSource(), "secret")
                .getCryptoSession(new CryptoLabel(label), new TenantId(tenant));
        }

        private static ICryptoSession open(string label = "payments", string tenant = "acme")
        {
            return open(new CryptoContext(), label, tenant);
        }

        /// <summary>
        /// Returns everything written to the output, including the IV that an encrypt filter writes
        /// first.
        /// </summary>
        private static byte[] streamed(IBytesFilter filter, params byte[][] parts)
        {
            MemoryStream output = new MemoryStream();
            filter.doInit(output);
            foreach (byte[] part in parts)
            {
                filter.filter(part);
            }
            filter.doFinal();
            return output.ToArray();
        }

        [Fact]
        public void EncryptAndDecryptRoundTripAcrossForms()
        {
            ICryptoSession session = open();
            byte[] encrypted = session.getEncryptFilter().encrypt(message);
            // Splitting at 10 bytes, inside the IV, checks that the decrypt filter collects an IV
            // spread over two calls.
            Assert.Equal(message, streamed(session.getDecryptFilter(), encrypted[..10], encrypted[10..]));
            Assert.Equal(message, session.getDecryptFilter().decrypt(streamed(session.getEncryptFilter(), message)));
            // Each encryption draws a new IV, so the same message gives different ciphertexts.
            Assert.NotEqual(encrypted, session.getEncryptFilter().encrypt(message));
            Assert.Throws<CryptographicException>(() => session.getDecryptFilter().decrypt(encrypted[..5]));
        }

        [Fact]
        public void VerifyAcceptsOnlyTheSignedMessage()
        {
            ICryptoSession session = open();
            byte[] signature = session.getSignFilter().ComputeSignature(message);
            // The array and stream forms of signing must agree for the same bytes.
            Assert.Equal(signature, session.getSignFilter().ComputeSignature(new MemoryStream(message)));
            Assert.True(session.getVerifyFilter().Verify(signature, message));
            Assert.True(session.getVerifyFilter().Verify(signature, new MemoryStream(message)));
            Assert.False(session.getVerifyFilter().Verify(signature, Encoding.UTF8.GetBytes("pay 900 to account 42")));
        }

        [Fact]
        public void TenantsAndLabelsAreKeptApart()
        {
            ICryptoSession session = open();
            byte[] signature = session.getSignFilter().ComputeSignature(message);
            // The same password with another tenant or another label gives another salt, hence
            // another key, so the first session's signature fails under it.
            foreach (ICryptoSession other in new[] { open("payments", "globex"), open("orders", "acme") })
            {
                Assert.NotEqual(session.getKey(KeyType.SECRETKEY, KeyUsage.ENCRYPT).GetRawKey(),
                    other.getKey(KeyType.SECRETKEY, KeyUsage.ENCRYPT).GetRawKey());
                Assert.False(other.getVerifyFilter().Verify(signature, message));
            }
        }

        [Fact]
        public void GetKeyReturnsTheSessionSecretKey()
        {
            ICryptoKey key = open().getKey(KeyType.SECRETKEY, KeyUsage.SIGN);
            Assert.Equal(KeyType.SECRETKEY, key.GetType());
            Assert.Equal(new CryptoContext().SecretKeyLength / 8, key.GetRawKey().Length);
            // Key derivation repeats: a new session with the same password, label and tenant
            // yields the same key, whatever usage is asked for.
            Assert.Equal(key.GetRawKey(), open().getKey(KeyType.SECRETKEY, KeyUsage.DECRYPT).GetRawKey());
            // The session holds only a secret key, so asking for a private key throws.
            Assert.Throws<NotSupportedException>(() => open().getKey(KeyType.PRIVATEKEY, KeyUsage.SIGN));
        }

        [Fact]
        public void ContextKeyLengthTakesEffect()
        {
            // A length of 256 bits becomes a 32-byte key, and the round trip shows the cipher
            // accepts that length.
            ICryptoSession session = open(new CryptoContext { SecretKeyLength = 256 }, "payments", "acme");
            Assert.Equal(32, session.getKey(KeyType.SECRETKEY, KeyUsage.ENCRYPT).GetRawKey().Length);
            Assert.Equal(message, session.getDecryptFilter().decrypt(session.getEncryptFilter().encrypt(message)));
        }
    }
}
