using System;
using System.IO;

namespace TESVSFU.Models
{
    /// <summary>
    /// Encapsulates common information for an individual player profile
    /// </summary>
    public class PCProfile
    {

        #region Constructor

        /// <summary>
        /// Constructor
        /// Initializes a default (nameless) profile
        /// </summary>
        public PCProfile()
        {
            // Kept equal to Globals.DEFAULT_PROFILE_NAME so that DirectoryName maps this profile
            // to the root save folder.
            _name = "__default__";
            _savefiles = new ESSCollection();
        }

        /// <summary>
        /// Constructor
        /// Initializes a profile by name
        /// </summary>
        /// <param name="name"></param>
        public PCProfile(String name)
        {
            // The name is stored as given; no check is made that it is non-null or a valid folder
            // name.
            _name = name;
            _savefiles = new ESSCollection();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Provides read/write access to the profile name
        /// which also gives read/write access to the directory 
        /// name.
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Provides readonly access to the directory name for this profile
        /// profile name and directory name are the same except when the profile name is "__default__"
        /// which translates in Directory Name of "" or rootDirectory name
        /// </summary>
        public string DirectoryName
        {
            get
            {
                // Only the exact sentinel string counts as the default profile; the comparison is
                // ordinal and case-sensitive.
                if (_name == Globals.DEFAULT_PROFILE_NAME)
                {
                    // An empty directory name makes path joins such as ProfilesLocation + "\\" +
                    // DirectoryName resolve to the Saves folder itself.
                    return ""; //Special case for default profile
                }
                else
                {
                    return _name; //other types of profiles are named.
                }
            }
        }

        /// <summary>
        /// Provides read only access to the ESSCollection
        /// which includes all the save files and their information
        /// where the game stores it's sav files.
        /// </summary>
        public ESSCollection SaveFiles
        {
            get { return _savefiles; }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Overloaded toString method, returns the profile _name.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return _name;
        }
        #endregion

        #region Private Members

        /// <summary>
        /// This name doubles as the folder name under the profiles location, so renaming it without
        /// renaming the folder breaks later lookups.
        /// </summary>
        private string _name; //The player's profile _name
        
        private ESSCollection _savefiles; //Contains collection of save files.
        #endregion
    }
}
