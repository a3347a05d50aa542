/*
 * The rest of the office editor: the page style lookup its layout methods share, and the two
 * memory streams that carry a document in and out of the office without a file on disk
 * (CreateDocumentFromHtml, CreateDuplicate).
 */
using System;
using System.IO;
using unoidl.com.sun.star.beans;
using unoidl.com.sun.star.container;
using unoidl.com.sun.star.io;
using unoidl.com.sun.star.style;

namespace Lorrizo.Utility
{
    public partial class OOEditor
    {
        /// <summary>
        /// The page style that SetDifferentFirstPage switches to ("First Page") or the one used
        /// otherwise ("Default"), as a property set.
        /// </summary>
        private XPropertySet GetPageStyle(bool isForFirstPage)
        {
            XNameAccess pageStyles = (XNameAccess)((XStyleFamiliesSupplier)Document).getStyleFamilies().getByName("PageStyles").Value;
            return (XPropertySet)pageStyles.getByName(isForFirstPage ? "First Page" : "Default").Value;
        }
    }

    /// <summary>
    /// Input stream over a byte array, for loading a document through "private:stream".
    /// </summary>
    public class OOInputStream : MemoryStream, XInputStream
    {
        public OOInputStream(byte[] buffer) : base(buffer) { }

        public int readBytes(out byte[] aData, int nBytesToRead)
        {
            aData = new byte[nBytesToRead];
            int read = Read(aData, 0, nBytesToRead);
            if (read < nBytesToRead) Array.Resize(ref aData, read);
            return read;
        }

        public int readSomeBytes(out byte[] aData, int nMaxBytesToRead)
        {
            return readBytes(out aData, nMaxBytesToRead);
        }

        public void skipBytes(int nBytesToSkip)
        {
            Seek(nBytesToSkip, SeekOrigin.Current);
        }

        public int available()
        {
            return (int)(Length - Position);
        }

        public void closeInput()
        {
            Close();
        }
    }

    /// <summary>
    /// Output stream collecting what the office stores through "private:stream"; ToArray gives the bytes.
    /// </summary>
    public class OOOutputStream : MemoryStream, XOutputStream
    {
        public void writeBytes(byte[] aData)
        {
            Write(aData, 0, aData.Length);
        }

        public void flush()
        {
            Flush();
        }

        public void closeOutput()
        {
            Close();
        }
    }
}
