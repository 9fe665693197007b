using System.IO;

namespace LandeRen.Foundation.Crypto
{
    /// <summary>
    /// This interface is for a filter responsible for generating signature.
    /// </summary>
    public interface ISignFilter
    {
        /// <summary>
        /// Method to compute signature of message passed in the buffer.
        /// </summary>
        /// <param name="message">data to sign</param>
        /// <returns>signature</returns>
        byte[] ComputeSignature(byte[] message);

        /// <summary>
        /// Method to compute signature of message passed through the stream.
        /// </summary>
        /// <param name="messageStream">data stream to sign</param>
        /// <returns>signature</returns>
        byte[] ComputeSignature(Stream messageStream);

    }

}
