/*
 * Holds shared constants and the exception types the controllers use; Utilities rethrows the
 * directory and ini exceptions unchanged but wraps other failures, so callers can tell them apart.
 */
using System;

using TESVSFU;

namespace TESVSFU.Models
{
    /// <summary>
    /// Project-Wide Globals
    /// </summary>
    class Globals
    {
        internal const string COMPANY = "QuanoRio";
        internal const string APPNAME = "TESVSFU";
        internal const string RESOURCESDIR = "Resources";
        internal const string USERDIR = "User Data";
        internal const string GAME_NAME_SKYRIM = "Skyrim";
        internal const string GAME_NAME_FALLOUT3 = "Fallout3";
        internal const string GAME_NAME_OBLIVION = "Oblivion";
        internal const string GAME_NAME_NONE = "NONE";
        internal const string SAVES_DIR_NAME = "Saves";
        internal const int MAX_STRING_SIZE = 65535;
        /// <summary>
        /// PCProfile maps this name to an empty directory name, so the default profile's saves sit
        /// directly in the profiles location.
        /// </summary>
        internal const string DEFAULT_PROFILE_NAME = "__default__";
        /// <summary>
        /// Unlike its neighbours this is static rather than const, so it can be reassigned at run
        /// time.
        /// </summary>
        internal static string APP_INI_FILENAME = "TESVSFU.ini";
    }

    /// <summary>
    /// Custom Exception for Illegal Game
    /// </summary>
    class IllegalGameTypeException : Exception
    {
        public IllegalGameTypeException(String Message)
            : base(Message)
        {

        }
    }
     /// <summary>
    /// Custom Exception for game directory not found
    /// </summary>
    class GameDirectoryException : Exception
    {
        public GameDirectoryException(String Message)
            : base(Message)
        {

        }
    }

     /// <summary>
     /// Custom Exception for Ini not found
     /// </summary>
    class IniFileException : Exception
    {
        /// <summary>
        /// FindIniProfile throws this with only the message of whatever failed, so the original
        /// exception type and stack are lost.
        /// </summary>
        public IniFileException(String Message)
            : base(Message)
        {

        }
    }
    
     class NoProfileSelectedException : Exception
    {
        public NoProfileSelectedException(String Message)
            : base(Message)
        {

        }
    }
}
