/*
 * Checks the Main and ChooseBaseDir windows against the settings kept by Storage. The startup
 * size, location and state are read back, or fall back to defaults when unset. Main must show the
 * Skyrim title, list two profiles with Beta as current, and write its size back when closed.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TESVSFU.Controllers;
using TESVSFU.Models;
using TESVSFU.Views;
using Xunit;

namespace TESVSFU.Tests
{
    public class WindowTests : GameRoot
    {
        [Fact]
        public void MainRestoresItsBoundsTitlesByGameListsProfilesAndSavesBoundsOnClose()
        {
            Storage.MainFormStartupSize = new Size(700, 500);
            Storage.MainFormStartupLocation = new Point(30, 40);
            using (Main main = new Main())
            {
                main.Show();
                Assert.Equal(new Size(700, 500), main.Size);
                Assert.Equal(new Point(30, 40), main.Location);
                Assert.Equal(Properties.Resources.WIN_TitleSkyrim, main.Text);
                Assert.Equal(2, ((ListBox)main.Controls.Find("lstProfiles", true)[0]).Items.Count);
                Assert.Equal(Properties.Resources.LBL_CurrentProfileName + " Beta", main.Controls.Find("lblCurrentProfile", true)[0].Text);

                main.Size = new Size(640, 480);
                // Closing stores the new size, while the untouched location stays at 30,40.
                main.Close();
            }
            Assert.Equal(new Size(640, 480), Storage.MainFormStartupSize);
            Assert.Equal(new Point(30, 40), Storage.MainFormStartupLocation);
        }

        [Fact]
        public void WindowSettingsReadBackAndFallBackToDefaults()
        {
            // GameRoot deleted the settings file, so these values are the defaults.
            Assert.Equal(new Size(1024, 818), Storage.MainFormStartupSize);
            Assert.Equal(new Point(0, 0), Storage.MainFormStartupLocation);

            Storage.MainFormStartupState = FormWindowState.Maximized;
            Assert.Equal(FormWindowState.Maximized, Storage.MainFormStartupState);
            // Minimized is not kept as a startup state; reading it back gives Normal.
            Storage.MainFormStartupState = FormWindowState.Minimized;
            Assert.Equal(FormWindowState.Normal, Storage.MainFormStartupState);
        }

        [Fact]
        public void ChosenGameFolderMakesItsParentTheRoot()
        {
            // Emptying the root leaves the chosen folder as the only way to find the game.
            Storage.RootDirectory = "";
            using (ChooseBaseDir chooseBaseDir = new ChooseBaseDir())
            {
                chooseBaseDir.Controls.Find("txtDirectory", true)[0].Text = Root + "Skyrim";
                // Given the root plus Skyrim, its parent becomes the root, so the Skyrim profiles
                // under it are found again.
                Utilities.GetRootFromPath(chooseBaseDir.DirectoryPath);
            }

            Assert.True(Directory.Exists(Storage.ProfilesLocation + "\\Alpha"));
        }
    }
}
