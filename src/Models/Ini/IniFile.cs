using System;
using System.Text;
using System.Resources;
using System.Windows.Forms; // Necessary for File select dialogs

using System.IO;
using System.Runtime.InteropServices;

namespace TESVSFU.Models.Ini
{
    /// <summary>
    /// Wraps the kernel32 private-profile API; every read and write goes straight to the file named
    /// by Path.
    /// </summary>
    public class IniFile
    {
        /// <summary>
        /// Path to the current ini file
        /// </summary>
        string path;

        /// <summary>
        /// The native function returns a 32-bit BOOL; declaring the result as long does not match
        /// its size, so the value should not be relied on.
        /// </summary>
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section,
        string key, string val, string filePath);

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section,
                 string key, string defaultVal, StringBuilder retVal,
            int size, string filePath);

        /// <summary>
        /// Allows assignment and retrieval of the path to the INI file
        /// </summary>
        public String Path
        {
            get { return path; }
            set { path = value; }
        }

        /// <summary>
        /// Construcor
        /// </summary>
        /// <param name="INIPath"></param>
        internal IniFile(string INIPath)
        {
            path = INIPath;
        }

        /// <summary>
        /// Writes a value to an ini file location.
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="Key"></param>
        /// <param name="Value"></param>
        internal void WriteValue(string Section, string Key, string Value)
        {
            //Being verbose for ease of comprehension
            WritePrivateProfileString(Section, Key, Value, this.path);
        }
        
        /// <summary>
        /// Reads a value from an INI file location
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="Key"></param>
        /// <returns></returns>
        internal string ReadValue(string Section, string Key)
        {
            // Values longer than 254 characters are truncated to fit the 255-character buffer.
            StringBuilder temp = new StringBuilder(255);
            // A missing section or key yields an empty string, not an error.
            GetPrivateProfileString(Section, Key, "", temp,
                 255, this.path);
            return temp.ToString();
        }
    }
}
