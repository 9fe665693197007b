/*
 * Checks a signature by recomputing it with the sign filter over the same bytes or stream. The two
 * are compared in fixed time, so the time taken does not depend on where they differ.
 */
using System.IO;
using System.Security.Cryptography;

namespace LandeRen.Foundation.Crypto
{
    /// <summary>
    /// Verifies a signature by signing the message again and comparing the two.
    /// </summary>
    public class VerifyFilter : IVerifyFilter
    {

        private ISignFilter signFilter;

        public VerifyFilter(ISignFilter signFilter)
        {
            this.signFilter = signFilter;
        }

        public bool Verify(byte[] signature, byte[] message)
        {
            return CryptographicOperations.FixedTimeEquals(signature, signFilter.ComputeSignature(message));
        }

        public bool Verify(byte[] signature, Stream message)
        {
            return CryptographicOperations.FixedTimeEquals(signature, signFilter.ComputeSignature(message));
        }
    }
}
