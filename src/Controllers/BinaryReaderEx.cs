using System;
using System.Text;
using System.IO;

namespace TESVSFU.Controllers
{
    /// <summary>
    /// Adds ReadStringEx, the reverse of BinaryWriterEx.WriteEx(string).
    /// </summary>
    class BinaryReaderEx : BinaryReader
    {
        public BinaryReaderEx(Stream input) : base(input)
        {
        }

        /// <summary>
        /// Reads an ASCII string from the reader binary stream
        /// </summary>
        /// <returns></returns>
        public string ReadStringEx()
        {
            //This function reads 2 bytes of length from the stream, followed by an ASCII string
            ushort length = ReadUInt16();

            //Read data from stream
            byte[] theData = ReadBytes(length);

            //Convert it from a byte stream
            return new ASCIIEncoding().GetString(theData);
        }
    }
}
