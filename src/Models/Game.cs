using TESVSFU;

namespace TESVSFU.Models
{
    /// <summary>
    /// Encapsulates functionality and data for an individual TES game
    /// </summary>
    class Game
    {
        #region Constructor
        /// <summary>
        /// Initializes a specific game based on ENUM game type
        /// 
        /// Initializes Profiles container
        /// </summary>
        /// <param name="GameType"></param>
        public Game(GameInfo.GameType GameType)
        {
            // _type is kept for the IniFileName fallback; the default branch sets it to NONE.
            _type = GameType;
            switch (GameType)
            {
                case GameInfo.GameType.Skyrim:
                    _name = "Skyrim";
                    _iniFileName = _name + ".ini";
                    break;
                case GameInfo.GameType.Fallout3:
                    _name = "Fallout3";
                    _iniFileName = _name + ".ini";
                    break;
                case GameInfo.GameType.Oblivion:
                    _name = "Oblivion";
                    _iniFileName = _name + ".ini";
                    break;
                // An unrecognised game type leaves an empty ini file name; the IniFileName getter
                // falls back only when the field is null, so an empty name is returned as is.
                default: //if this happens, we're in trouble.
                    _type = GameInfo.GameType.NONE;
                    _name = "NONE";
                    _iniFileName = "";
                    break;
            }

            //Create PCProfile collection for this game
            _profiles = new PCProfileCollection();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Provides read/write access to the ini filename for this specific game.
        /// </summary>
        public string IniFileName
        {
            get
            {
                // The fallback runs only while the field is null, which happens only after the
                // setter is given null.
                if (_iniFileName == null)
                {
                    switch (_type)
                    {
                        case GameInfo.GameType.Skyrim:
                            _iniFileName = "Skyrim.ini";
                            break;
                        case GameInfo.GameType.Fallout3:
                            _iniFileName = "Fallout3.ini";
                            break;
                        case GameInfo.GameType.Oblivion:
                            _iniFileName = "Oblivion.ini";
                            break;
                        default:
                            _iniFileName = "NONE.ini";
                            break;
                    }
                }
                return _iniFileName;
            }
            set { _iniFileName = value; }
        }

        /// <summary>
        /// Provides read/write access to the container holding all  
        /// Player Profiles for this specific game.
        /// 
        /// A Player Profile consists of a stored Bethesda configuration file, and 
        /// all corresponding Save Game Files.
        /// </summary>
        public PCProfileCollection Profiles
        {
            get { return _profiles; }
            // Replacing the collection discards any profiles already filled for this game.
            set { _profiles = value; }
        }

        /// <summary>
        /// Provides read/write access to the Name attribute.
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        #endregion


        #region Private Members
        /// <summary>
        /// Read only by the IniFileName fallback.
        /// </summary>
        private GameInfo.GameType _type; //The type of game for this instance
        private string _name; //The name of this instance
        private PCProfileCollection _profiles; //The player's pc configuration
        private string _iniFileName; //Name of the ini file
        #endregion

    }
}
