using System;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Windows.Forms; //required for RTF Editor for Analysis
using System.Runtime.InteropServices;
using System.Windows.Media.Imaging;
using System.Windows;
using System.Windows.Media;
using System.IO;

using TESVSFU;
using TESVSFU.Controllers;

namespace TESVSFU.Models
{
    /// <summary>
    /// Encapsulates information for each Elder Scrolls Save File
    /// </summary>
    public class ESS
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// 
        /// Takes the path to the file as a required parameter
        /// </summary>
        /// <param name="fullpath"></param>
        public ESS(string fullpath)
        {
            // _Init runs first so every field has a default before the path parts are set; the
            // parsed save data is not read until LoadFromFile or GetFileData is called.
            _Init();
            _filename = System.IO.Path.GetFileName(fullpath);
            // Path and Name are rejoined with "\\" when the file is opened, so a bare name is
            // taken from the current directory.
            _filepath = System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(fullpath));
        }
        #endregion


        #region Properties

        /// <summary>
        /// Provides read/write access to the directory path
        /// </summary>
        public string Path
        {
            get { return _filepath; }
            set { _filepath = value; }
        }
        /// <summary>
        /// Provides read/write access to the file name.
        /// </summary>
        public string Name
        {
            get { return _filename; }
            set { _filename = value; }
        }
        

        /// <summary>
        /// Provides read only access to the player name
        /// </summary>
        public string PlayerName
        {
            get { return _playername; }
        }


        /// <summary>
        /// Provides read only access to the player's location
        /// </summary>
        public string PlayerLocation
        {
            get { return _playerlocation; }
        }


        /// <summary>
        /// Provides read only access to the game time length
        /// </summary>
        public string GameTimePlayed
        {
            get { return _gamedate; }
        }


        /// <summary>
        /// Provides read only access to the Screenshot bitmap
        /// </summary>
        public Bitmap Screenshot
        {
            get { return _screenshot; }
        }

        /// <summary>
        /// Provides read only access to the associated plugins
        /// </summary>
        public string[] Plugins
        {
            get { return _plugins; }
        }


        /// <summary>
        /// FileLocationTable is a value type here, so this getter returns a copy; changes made to
        /// it through this property are lost.
        /// </summary>
        public FileLocationTable fileLocationTable { get { return _fileLocationTable; } }
        #endregion

        /// <summary>
        /// Gets FileData, this function was largely in the constructor, but because we wish to make a minimum of 
        /// changes, this will allow us to re-parse the file
        /// </summary>
        public void GetFileData()
        {
            _GetFileData();
        }

        /// <summary>
        /// Reads the file and populates all the data. 
        /// </summary>
        /// <returns>Boolean for success or failure</returns>
        public bool LoadFromFile()
        {
            return _GetFileData();
        }

        #region Private Members
        string _filename;  //File name of ESS
        string _filepath;  //Full path to ESS filename

        uint _version;      //Version identifier of save file. 
        uint _savenumber;   //Incremental save number for this Profile.
        string _playername; //Name of this Profile.
        uint _playerlevel;  //Level of this Profile.
        string _playerlocation; //Last location save occurred at
        string _gamedate; //Gameplay time expended
        string _playerrace; //Player's race

        //_UNK_1:
        //Always 0 - No clue what this is
        ushort _UNK_1;

        //_UNK_2
        //Always the value 0.001 as a Floating point? No clue what this is.
        float _UNK_2;
        
        //_UNK_3
        //this is zero for everything I've analyzed so far. 
        float _UNK_3;

        //_filetime is the latest filetime, aka Dos Date+Time.
        System.Runtime.InteropServices.ComTypes.FILETIME _filetime;

        //_screenshot bitmap resolution
        uint _screenshotwidth;
        uint _screenshotheight;
        
        //The actual bitmap
        Bitmap _screenshot;

        //Form Version -  _formversion
        //Always 68 for Skyrim, 10 for Fallout 3
        byte _formversion;

        //Plugin information
        string[] _plugins;

        FileLocationTable _fileLocationTable;

        #endregion

        #region Private Functions

        private void _Init()
        {
            //Constructors Function

            //Sets all the data info to default for this object instance
            _filename = "";
            _filepath = "";

            _version = 0;
            _savenumber = 0;
            _playername = "";
            _playerlevel = 0;
            _playerlocation = "";
            _gamedate = "";
            _playerrace = "";

            _UNK_1 = 0;
            _UNK_2 = 0;
            _UNK_3 = 0;
            
            _filetime = new System.Runtime.InteropServices.ComTypes.FILETIME();

            _screenshotheight = 0;
            _screenshotwidth = 0;

            _formversion = 0;

            // Preallocates the 60-byte tail so that fileLocationTable.unused is never null before
            // a file is parsed.
            _fileLocationTable.unused = new Byte[60];
        }

        /// <summary>
        /// Parses the file header in strict order; every field is length-prefixed or fixed-size, so
        /// reading one field wrongly misaligns everything after it. Any exception makes the method
        /// return false, keeping whatever fields were read up to that point.
        /// </summary>
        private bool _GetFileData()
        {
            bool status = true;
            BinaryReaderEx theReader = null;
            try
            {
                // Opened for reading only, and shared, so a read-only save or one the game holds
                // open still loads; the finally below closes it whether or not parsing succeeds.
                theReader = new BinaryReaderEx(File.Open(_filepath + "\\" + _filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));

                //Thank you to http://www.uesp.net/wiki/Main_Page and http://wiki.tockdom.com/wiki/ for the ess file format
                //This file will not Load an unsupported save file.
                //Analysis of the binary gray areas is based on personal observation and experimentation.

                //Because some of these fields are C Strings, preceeded by lengths, this is largely a linear procedure.

                //Get the length of this file
                int _filelength = (int)theReader.BaseStream.Length;

                //Start Reading Data
                theReader.ReadBytes(14);//We don't know what this data is.

                //Get _version
                theReader.ReadBytes(3); //"TES4" <-- Skipping as we know what this is.
                // From here every integer is little-endian, as BinaryReader reads it.
                _version = theReader.ReadUInt32();//_version
                _savenumber = theReader.ReadUInt32(); //_savenumber

                _playername = theReader.ReadStringEx(); //Get playername
                _playerlevel = theReader.ReadUInt32();  //Player Level
                _playerlocation = theReader.ReadStringEx();  //PlayerLocation
                _gamedate = theReader.ReadStringEx();  //GameTime
                _playerrace = theReader.ReadStringEx();  //PlayerRace

                _UNK_1 = theReader.ReadUInt16(); //Unk_1
                _UNK_2 = theReader.ReadSingle(); //Unk_2
                _UNK_3 = theReader.ReadSingle(); //Unk_3

                _filetime.dwLowDateTime = theReader.ReadInt32();    //Low _filetime
                _filetime.dwHighDateTime = theReader.ReadInt32();   //High _filetime

                _screenshotwidth = theReader.ReadUInt32();    //_screenshot width
                _screenshotheight = theReader.ReadUInt32();   //_screenshot height

                //The pixel data has to fit in what is left of the file
                ulong pixelCount = (ulong)_screenshotwidth * (ulong)_screenshotheight;
                long remaining = theReader.BaseStream.Length - theReader.BaseStream.Position;
                // Checking against the remaining bytes before allocating stops a corrupt header
                // from asking for an enormous buffer; a 320x192 screenshot needs 184,320 bytes.
                if (_screenshotwidth > int.MaxValue || _screenshotheight > int.MaxValue || pixelCount * 3 > (ulong)remaining)
                {
                    throw new InvalidDataException("Screenshot dimensions exceed the file size.");
                }

                // The cast is safe only because the check above bounds pixelCount * 3 by the
                // remaining length, which fits in an int.
                byte[] RGBResultPixels = theReader.ReadBytes((int)(pixelCount * 3));  //24 bit bitmaps
                // ReadBytes returns fewer bytes at end of stream instead of throwing, so a short
                // read has to be detected here.
                if ((ulong)RGBResultPixels.Length != pixelCount * 3)
                {
                    throw new InvalidDataException("Screenshot data is truncated.");
                }

                // Each 3-byte pixel becomes one int, leaving the top byte 0, which Bgr32 ignores.
                int[] iResultPixels = new int[_screenshotwidth * _screenshotheight]; //32 bit bitmaps

                //Loop through each pixel grabbing 24 bits at a time reforming them into 32 bits
                for (int i = 0; i < _screenshotwidth * _screenshotheight; i++)
                {
                    iResultPixels[i] = ReadInt24(RGBResultPixels, i * 3);
                }

                //Load bitmap into the Bitmap area
                WriteableBitmap bmp = new WriteableBitmap((int)_screenshotwidth, (int)_screenshotheight, 96, 96, PixelFormats.Bgr32, null);
                // Bgr32 has 32 bits per pixel, so (32 + 7) / 8 = 4 bytes, and a 320-pixel row has
                // a stride of 1280.
                int stride = (bmp.Format.BitsPerPixel + 7) / 8 * bmp.PixelWidth;
                Int32Rect rect = new Int32Rect(0, 0, (int)_screenshotwidth, (int)_screenshotheight);
                bmp.WritePixels(rect, iResultPixels, stride, 0);
                _screenshot = new Bitmap((int)_screenshotwidth, (int)_screenshotheight);

                System.Drawing.Imaging.BitmapData data = _screenshot.LockBits(
                    new System.Drawing.Rectangle(System.Drawing.Point.Empty, _screenshot.Size),
                    System.Drawing.Imaging.ImageLockMode.WriteOnly,
                    System.Drawing.Imaging.PixelFormat.Format32bppRgb);
                // Int32Rect.Empty copies the whole image; the buffer size is Height * Stride of
                // the locked GDI+ bitmap.
                bmp.CopyPixels(Int32Rect.Empty, data.Scan0, data.Height * data.Stride, data.Stride);
                _screenshot.UnlockBits(data);

                _formversion = theReader.ReadByte();    //Form Version

                //Plugin information
                int _plugininfosize = (int)theReader.ReadInt32();      //Just returns a blob
                // A negative or oversized length means corrupt data and is rejected before any
                // allocation.
                if (_plugininfosize < 0 || _plugininfosize > theReader.BaseStream.Length - theReader.BaseStream.Position)
                {
                    throw new InvalidDataException("Plugin information size exceeds the file size.");
                }
                byte[] thePluginData = theReader.ReadBytes(_plugininfosize);

                //Parse plugin data
                GetPluginData(thePluginData);

                // Must come straight after the plugin blob, because the table is read from the
                // reader's current position.
                GetFileLocationTable(theReader);
            }
            catch
            {
                status = false;
            }
            finally
            {
                if (theReader != null)
                {
                    theReader.Close();
                }
            }

            return status;
        }

        /// <summary>
        /// Returns 24 bits from a byte array starting at an offset as a 32 bit int
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="offset"></param>
        /// <returns></returns>
        private int ReadInt24(byte[] buffer, int offset)
        {
            // The first byte becomes the high-order byte, so bytes 0x10 0x20 0x30 give 0x102030,
            // which Bgr32 shows as red 0x10, green 0x20, blue 0x30.
            int rvalue =
                (buffer[offset] << 16) +
                (buffer[offset + 1] << 8) +
                (buffer[offset + 2]);
            return rvalue;
        }

        /// <summary>
        /// Takes a byte stream and parses out the plugins for this specific save file
        /// </summary>
        /// <param name="data"></param>
        private void GetPluginData(byte[] data)
        {
            //Arrange to get 2 bytes for length
            byte[] buffer = new byte[1024];
            //Iterators
            int position = 0;
            // The plugin count is a single byte, so at most 255 plugins are listed.
            int length = 1; //Length of bytes required

            //Get number of mods this file mentions, its one byte (char), 255 max
            if (data.Length < position + length)
            {
                throw new InvalidDataException("Plugin data is truncated.");
            }
            System.Buffer.BlockCopy(data, position, buffer, 0, length);
            position += length;

            //Cast to Byte (should work)
            byte noOfMODs = buffer[0];

            //Allocate MODs
            _plugins = new string[noOfMODs];

            // Each name carries a little-endian ushort length, so a single name can be up to
            // 65,535 bytes.
            length = 2; //read two bytes at a time.

            //Read in strings
            for (int i = 0; i < noOfMODs; i++)
            {
                //Get 2 byte length
                if (data.Length - position < length)
                {
                    throw new InvalidDataException("Plugin data is truncated.");
                }
                System.Buffer.BlockCopy(data, position, buffer, 0, length);
                ushort thisLength = BitConverter.ToUInt16(buffer, 0);
                position += 2;

                //Get string data of length
                if (data.Length - position < thisLength)
                {
                    throw new InvalidDataException("Plugin data is truncated.");
                }

                // Decoded with the system ANSI code page, so the same file can produce different
                // names on machines with different locales.
                _plugins[i] = System.Text.Encoding.Default.GetString(data, position, thisLength);
                position += thisLength;
            }
        }

        /// <summary>
        /// Reads the file location table from the given reader
        /// </summary>
        /// <param name="input"></param>
        private void GetFileLocationTable(BinaryReader input)
        {
            //FileLocationTable
            //formIDArrayCountOffset   : Location of formID array (uint32)
            //unknownTable3Offset      : Location of unknown table 3 (uint32)
            //globalDataTable1Offset   : Location of globalDataTable 1 (uint32)
            //globalDataTable2Offset   : Location of globalDataTable 2 (uint32)
            //changeFormsOffset        : Location of Change Forms (uint32)
            //globalDataTable3Offset   : Location of globalDataTable 3 (uint32)
            //globalDataTable1Count    : Count (uint32)
            //globalDataTable2Count    : Count (uint32)
            //globalDataTable3Count    : Count (uint32)
            //changeFormCount          : Count (uint32)
            //unused : byte[60]

            //Get FormID Array Count
            this._fileLocationTable.formIDArrayCount = input.ReadUInt32();

            //Get unknownTable3Offset
            this._fileLocationTable.unknownTable3Offset = input.ReadUInt32();

            //Get globalDataTable1Offset
            this._fileLocationTable.globalDataTable1Offset = input.ReadUInt32();

            //Get globalDataTable2Offset
            this._fileLocationTable.globalDataTable2Offset = input.ReadUInt32();

            //Get changeFormsOffset
            this._fileLocationTable.changeFormsOffset = input.ReadUInt32();

            //Get globalDataTable3Offset
            this._fileLocationTable.globalDataTable3Offset = input.ReadUInt32();

            //Get globalDataTable1Count
            this._fileLocationTable.globalDataTable1Count = input.ReadUInt32();

            //Get globalDataTable2Count
            this._fileLocationTable.globalDataTable2Count = input.ReadUInt32();

            //Get globalDataTable3Count
            this._fileLocationTable.globalDataTable3Count = input.ReadUInt32();

            //Get changeFormCount
            this._fileLocationTable.changeFormCount = input.ReadUInt32();

            //Get remaining unused
            this._fileLocationTable.unused = input.ReadBytes(60);
        }
        #endregion

        #region Public Functions
        /// <summary>
        /// Analyzes an ess file and outputs it to a RTFBOX
        /// </summary>
        /// <param name="output"></param>
        public void Analyze(RichTextBox output)
        {
            //Opens File and gets the data; nothing is printed when it cannot be parsed
            if (!_GetFileData())
            {
                return;
            }

            // These fonts are created on every call and disposed at its end.
            Font courier = new Font("Courier New", 12, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel);
            Font courierbold = new Font("Courier New", 12, System.Drawing.FontStyle.Bold, GraphicsUnit.Pixel);
            Font courieritalics = new Font("Courier New", 12, System.Drawing.FontStyle.Italic, GraphicsUnit.Pixel);
            Font courierHeaderFile = new Font("Courier New", 14, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel);

            //Print file name
            WriteFormatted(_filename + '\n', output, courierHeaderFile, System.Drawing.Color.Black);

            //Print player name
            WriteFormatted(_playername + '\n', output, courieritalics, System.Drawing.Color.Black);

            //Print savenumber
            WriteFormatted("Save Number: " + _savenumber, output, courier, System.Drawing.Color.Black);

            courier.Dispose();
            courierbold.Dispose();
            courieritalics.Dispose();
            courierHeaderFile.Dispose();

        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Appends the text, then styles just the newly appended span, from the previous text end
        /// to the new end.
        /// </summary>
        private void WriteFormatted(String theText, RichTextBox output, Font theFont, System.Drawing.Color theColor)
        {
            //Used to style output
            int i = output.Text.Length;
            output.AppendText(theText);
            // Selection start is the old length, so formatting already applied to earlier text is
            // left alone.
            output.Select(i, output.Text.Length - i);
            output.SelectionFont = theFont;
            output.SelectionColor = theColor;
        }
        #endregion
    }
}
