using System.IO;
using System.Linq;

namespace LandeRen.Foundation.Crypto
{
    /// <summary>
    /// This interface is for a filter responsible for verifying integrity of the data.
    /// </summary>
    public interface IVerifyFilter
    {
        /// <summary>
        /// Method to verify integrity of message against the provided signature.
        /// </summary>
        /// <param name="signature">signature</param>
        /// <param name="message">message to be verified</param>
        /// <returns>true if the message is valid</returns>
        bool Verify(byte[] signature, byte[] message);

        /// <summary>
        /// Method to verify integrity of message against the provided signature. The message 
        /// is retrieved from the provide data stream.
        /// </summary>
        /// <param name="signature">signature</param>
        /// <param name="message">data stream containing message to be verified</param>
        /// <returns>true if the message is valid</returns>
        bool Verify(byte[] signature, Stream message);
    }
}
