using System.IO;

namespace LandeRen.Foundation.Crypto
{
    /// <summary>
    /// Parent interface for filters that operate on byte[].
    /// </summary>
    public interface IBytesFilter
    {


        /// <summary>
        /// Initialize the filter with an OutputStream.  All processed output will be
        /// sent directly to the OutputStream.
        /// All subsequent calls to filter will result in output being written to the
        /// given OutputStream.
        /// </summary>
        ///
        /// <param name="output">OutputStream for this filter</param>
        void doInit(Stream output);

        /// <summary>
        /// Process the supplied byte array.  All output must be written to the
        /// OutputStream specified in init().
        /// </summary>
        ///
        /// <param name="bytes">Bytes to process</param>
        void filter(byte[] bytes);

        /// <summary>
        /// All incoming data to this filter has been provided by calls to filter().
        /// At this point, the filter should call any cleanup routines which are
        /// necessary and flush all remaining data to the OutputStream.
        /// </summary>        
        void doFinal();

    }
}
