/*
 * Checks how Utilities picks the game, finds the root folder and reads the current profile from
 * the game's ini, using the temporary folder GameRoot builds. Each test changes the files,
 * Storage.RootDirectory or the userprofile variable. It then calls InitializeGlobals and reads the
 * result back through Utilities or Storage.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TESVSFU.Controllers;
using TESVSFU.Models;
using TESVSFU.Models.GameInfo;
using Xunit;

namespace TESVSFU.Tests
{
    public class GameTests : GameRoot
    {
        [Fact]
        public void PickedGameIsStoredAndReadBack()
        {
            Utilities.SetCurrentGame(GameType.Fallout3);

            Assert.Equal(GameType.Fallout3, Storage.CurrentGame);
            Assert.Equal("Fallout3", Utilities.GetGameName());
            // The choice must also reach the settings file beside the executable, which GameRoot
            // deletes before and after each test.
            Assert.Contains("CurrentGame=Fallout3", File.ReadAllText(AppIni));
        }

        [Fact]
        public void ProfilesAreListedOnceWithTheIniProfileAsCurrent()
        {
            ListBox profiles = new ListBox();

            Utilities.InitializeGlobals();
            Utilities.GetProfilesList(profiles);

            // Sorting keeps the check independent of the order in which folders are listed.
            // Comparing against exactly two names also shows that no profile is listed twice.
            Assert.Equal(new[] { "Alpha", "Beta" }, profiles.Items.Cast<PCProfile>().Select(p => p.Name).OrderBy(n => n));
            Assert.Equal("Beta", Utilities.GetCurrentProfileName());
        }

        [Fact]
        public void IniProfileWithoutTrailingSeparatorIsItsLastPart()
        {
            // The ini is rewritten with bare line feeds and no trailing backslash, so the profile
            // name must come from the last part of the path.
            File.WriteAllText(Root + "Skyrim/Skyrim.ini", "[General]\nSLocalSavePath=Saves\\Alpha\n");

            Utilities.InitializeGlobals();

            Assert.Equal("Alpha", Utilities.GetCurrentProfileName());
        }

        [Fact]
        public void UnknownRootGivesGameDirectoryException()
        {
            Storage.RootDirectory = Root + "missing/";
            // Clearing userprofile removes the fallback folder, leaving nowhere to find the game.
            Environment.SetEnvironmentVariable("userprofile", null);

            Assert.Throws<GameDirectoryException>(() => Utilities.InitializeGlobals());
        }

        [Fact]
        public void UnknownRootFallsBackToTheUserProfileGamesFolder()
        {
            Storage.RootDirectory = Root + "missing/";
            Directory.CreateDirectory(Root + "My Documents/My Games/Skyrim/Saves/Alpha");
            Environment.SetEnvironmentVariable("userprofile", Root);
            try
            {
                Utilities.InitializeGlobals();
            }
            catch (IniFileException)
            {
                // That folder has no Skyrim.ini; the root is set before the ini is read.
            }
            finally
            {
                Environment.SetEnvironmentVariable("userprofile", null);
            }

            Assert.True(Directory.Exists(Storage.ProfilesLocation + "\\Alpha"));
        }

        [Fact]
        public void GameWithoutIniNamesNoProfileAndSetCurrentWritesItsOwnIni()
        {
            Directory.CreateDirectory(Root + "Fallout3/Saves/Hero");
            Utilities.InitializeGlobals();
            // Fallout3 has a save folder but no Fallout3.ini, so reading the globals again throws
            // IniFileException and no profile name is set.
            Utilities.SetCurrentGame(GameType.Fallout3);

            Assert.Throws<IniFileException>(() => Utilities.InitializeGlobals());
            Assert.Equal("", Utilities.GetCurrentProfileName());

            // Setting a profile writes a new Fallout3 ini, while the Skyrim ini keeps naming Beta.
            Utilities.SetCurrentProfile(new PCProfile("Hero"));

            Assert.Contains("SLocalSavePath=Saves\\Hero\\", File.ReadAllText(Root + "Fallout3/Fallout3.ini"));
            Assert.Contains("SLocalSavePath=Saves\\Beta\\", File.ReadAllText(Root + "Skyrim/Skyrim.ini"));
        }
    }
}
