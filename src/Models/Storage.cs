/*
 * Keeps application settings as strings in an INI file beside the executable and exposes them as
 * static properties. Each getter reads the file through the shared IniFile on every access, and
 * each setter writes straight back, so nothing is cached in memory. Path properties join the
 * RootDirectory value with other stored keys. The typed properties convert between stored text and
 * GameType, Size, Point or FormWindowState, and fall back to defaults when the text is
 * unrecognised or cannot be parsed.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using Microsoft.Win32;
using TESVSFU.Models.Ini;
using TESVSFU.Models.GameInfo;

namespace TESVSFU.Models
{
    class Storage
    {
        /// <summary>
        /// A single IniFile shared by every property, built when the class is first used from the
        /// executable's directory plus Globals.APP_INI_FILENAME.
        /// </summary>
        private static IniFile _appIniFile = new IniFile(Path.GetDirectoryName(Application.ExecutablePath) + @"\" + Globals.APP_INI_FILENAME);

        /// <summary>
        /// Each value is a game name as written under CurrentGame, followed by a backslash.
        /// </summary>
        public static string UserLocationSkyrim { get { return "Skyrim\\"; } }
        public static string UserLocationFallout3 { get { return "Fallout3\\"; } }
        public static string UserLocationOblivion { get { return "Oblivion\\"; } }
        public static string UserLocationNone { get { return "NONE\\"; } }

        public static string RootDirectory
        {
            get { return _appIniFile.ReadValue("General", "RootDirectory"); }
            set { _appIniFile.WriteValue("General", "RootDirectory", value); }
        }

        /// <summary>
        /// Returns Saves directory (WITHOUT PROFILE)
        /// </summary>
        public static string ProfilesLocation
        {
            // Plain concatenation with no separator added, so the path is only well formed if
            // RootDirectory ends with a backslash; for example, root "C:\Data\" with game "Skyrim"
            // gives "C:\Data\Skyrim\Saves".
            get { return _appIniFile.ReadValue("General", "RootDirectory") + _appIniFile.ReadValue("Runtime", "CurrentGame") + @"\Saves"; }
        }
        /// <summary>
        /// Returns Profiles directory without profile itself
        /// </summary>
        public static string ProfilesFullPath
        {
            // Joins RootDirectory with the stored Profiles/ProfilesLocation value as is, so any
            // separator must already be in the stored strings.
            get { return _appIniFile.ReadValue("General", "RootDirectory") + _appIniFile.ReadValue("Profiles", "ProfilesLocation"); }
        }

        public static GameType CurrentGame
        {
            get
            {
                // Matching is exact and case-sensitive, so a value such as "skyrim" or an empty
                // string maps to GameType.NONE.
                switch (_appIniFile.ReadValue("Runtime", "CurrentGame"))
                {
                    case "Skyrim":
                        return GameType.Skyrim;
                    case "Fallout3":
                        return GameType.Fallout3;
                    case "Oblivion":
                        return GameType.Oblivion;
                    default:
                        return GameType.NONE;
                }
            }
            set
            {
                switch (value)
                {
                    case GameType.Skyrim:
                        _appIniFile.WriteValue("Runtime", "CurrentGame", "Skyrim");
                        break;
                    case GameType.Fallout3:
                        _appIniFile.WriteValue("Runtime", "CurrentGame", "Fallout3");
                        break;
                    case GameType.Oblivion:
                        _appIniFile.WriteValue("Runtime", "CurrentGame", "Oblivion");
                        break;
                    // NONE and any other enum value are stored as "NONE", which the getter reads
                    // back as GameType.NONE.
                    default:
                        _appIniFile.WriteValue("Runtime", "CurrentGame", "NONE");
                        break;
                }
            }
        }

        

        public static Size MainFormStartupSize 
        { 
            get 
            {
                try
                {
                    // If either value is not a valid integer, int.Parse throws and the whole size
                    // falls back to 1024x818, dropping the other valid value too.
                    return new Size(int.Parse(_appIniFile.ReadValue("Runtime", "StartupSizeX")), int.Parse(_appIniFile.ReadValue("Runtime", "StartupSizeY")));
                }
                catch (Exception) { return new Size(1024, 818); }
            } 
            set 
            {
                _appIniFile.WriteValue("Runtime", "StartupSizeX", value.Width.ToString());
                _appIniFile.WriteValue("Runtime", "StartupSizeY", value.Height.ToString());
            } 
        }
        public static Point MainFormStartupLocation
        {
            get
            {
                try
                {
                    // Same pattern as the size: any parse failure returns the origin (0,0).
                    return new Point(int.Parse(_appIniFile.ReadValue("Runtime", "StartupLocationX")), int.Parse(_appIniFile.ReadValue("Runtime", "StartupLocationY")));
                }
                catch (Exception) { return new Point(0, 0); }
            }
            set
            {
                _appIniFile.WriteValue("Runtime", "StartupLocationX", value.X.ToString());
                _appIniFile.WriteValue("Runtime", "StartupLocationY", value.Y.ToString());
            }
        }
        public static FormWindowState MainFormStartupState
        {
            get
            {
                // Only the exact string "Maximized" restores a maximized window; every other value
                // reads back as Normal.
                switch (_appIniFile.ReadValue("Runtime", "StartupState"))
                {
                    case "Maximized":
                        return FormWindowState.Maximized;
                    default:
                        return FormWindowState.Normal;
                }
            }
            set
            {
                // Minimized is written as "Normal", so the form is never restored minimized.
                switch (value)
                {
                    case FormWindowState.Maximized:
                        _appIniFile.WriteValue("Runtime", "StartupState", "Maximized");
                        break;
                    default:
                        _appIniFile.WriteValue("Runtime", "StartupState", "Normal");
                        break;
                }
            }
        }

    }
}
