/*
 * Holds one set of cipher, key and signature settings as read-write properties whose setters store
 * values without checks, so a later reader sees whatever was last assigned. Fields left unassigned
 * take each enum's zero value, here AES, CBC, PKCS7 and HMACSHA512, the only member of each enum.
 */
namespace LandeRen.Foundation.Crypto
{
    /// <summary>
    /// A wrapper class to store the different crypto algorithm settings
    /// </summary>
    public class CryptoContext
    {

        private SecretKeyAlgorithm secretKeyAlgorithm;

        private SecretKeyMode secretKeyMode;

        private SecretKeyPadding secretKeyPadding;

        /// <summary>
        /// Defaults to 128; the setter stores any int, zero or negative included, without checking
        /// it against the chosen algorithm.
        /// </summary>
        private int secretKeyLength = 128;

        /// <summary>
        /// Defaults to 10432; like every setter here, PbeKeyIterations stores the given count
        /// unchanged.
        /// </summary>
        private int pbeKeyIterations = 10432;

        /// <summary>
        /// Never initialized here, so it reads as HMACSHA512 until set.
        /// </summary>
        private DigitalSignatureAlgorithm digitalSignatureAlgorithm;

        public SecretKeyAlgorithm SecretKeyAlgorithm
        {
            get
            {
                return secretKeyAlgorithm;
            }
            set
            {
                this.secretKeyAlgorithm = value;
            }
        }

        public SecretKeyMode SecretKeyMode
        {
            get
            {
                return secretKeyMode;
            }
            set
            {
                this.secretKeyMode = value;
            }
        }

        public SecretKeyPadding SecretKeyPadding
        {
            get
            {
                return secretKeyPadding;
            }
            set
            {
                this.secretKeyPadding = value;
            }
        }

        public int SecretKeyLength
        {
            get
            {
                return secretKeyLength;
            }
            set
            {
                this.secretKeyLength = value;
            }
        }

        public int PbeKeyIterations
        {
            get
            {
                return pbeKeyIterations;
            }
            set
            {
                this.pbeKeyIterations = value;
            }
        }

        public DigitalSignatureAlgorithm DigitalSignatureAlgorithm
        {
            get
            {
                return digitalSignatureAlgorithm;
            }
            set
            {
                this.digitalSignatureAlgorithm = value;
            }
        }
    }
}
