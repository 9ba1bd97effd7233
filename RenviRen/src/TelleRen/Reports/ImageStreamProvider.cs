/*
 * Serves the byte array given at construction as a fresh readable stream for every URI that
 * DevExpress office code requests through IUriStreamProvider.
 */
using System.IO;
using DevExpress.Office.Services;

namespace TelleRen.Reports
{
    public class ImageStreamProvider : IUriStreamProvider
    {
        private byte[] signature  =  null;

        public ImageStreamProvider(byte[] signature )
        {
            this.signature  = signature ;
        }

        #region IUriStreamProvider Members

        /// <summary>
        /// The uri is ignored. Each call copies the whole array into a new MemoryStream and rewinds
        /// it to position 0, so the caller reads from the first byte.
        /// </summary>
        public Stream GetStream(string uri)
        {

            MemoryStream stream = new MemoryStream();
            int index = 0;
            stream.Write(signature , index, signature.Length - index);
            stream.Position = 0;
            return stream;
        }

        #endregion
    }
}
