using System;
using System.Text;
using System.IO;

namespace TESVSFU.Controllers
{
    /// <summary>
    /// Adds WriteEx overloads that return how many bytes each call wrote, so a caller can total the
    /// size of a record as it builds it.
    /// </summary>
    class BinaryWriterEx : BinaryWriter
    {
        public BinaryWriterEx() : base()
        {

        }

        public BinaryWriterEx(Stream output, Encoding encoding) : base(output, encoding)
        {

        }

        public BinaryWriterEx(Stream output) : base(output)
        {
        }

        /// <summary>
        /// Inserts an integer into the writer binary stream
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public int WriteEx(int data)
        {
            //Write 4-bytes
            Write(data);

            //return the total bytes written.
            return 4; 
        
        }

        /// <summary>
        /// Inserts a byte array into the writer binary stream
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public int WriteEx(byte[] data)
        {
            //Write the byte array
            Write(data);

            //return the total bytes written.
            return data.Length;
        }

        /// <summary>
        /// Inserts an ASCII string into the writer binary stream
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public int WriteEx(string data)
        {
            //This function writes 2 bytes of length to the stream, followed by an ASCII string

            //Create a place to store the string
            byte[] theData;

            //Convert it to a byte stream
            System.Text.ASCIIEncoding theEncoder = new ASCIIEncoding();
            // ASCIIEncoding turns each non-ASCII character, or surrogate pair, into one '?' byte,
            // so the length is the byte count and not data.Length.
            theData = theEncoder.GetBytes(data);

            //Write Length to stream
            Write((short)theData.Length);

            //Write data to stream
            Write(theData);

            // The two-byte length prefix plus the string's bytes; "Lydia" gives 5 + 2 = 7.
            return theData.Length + 2; 
        }
    }
}
