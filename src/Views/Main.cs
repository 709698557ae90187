using System;
using System.Windows.Forms;
using TESVSFU.Controllers;
using TESVSFU.Models;
using TESVSFU.Models.GameInfo;

namespace TESVSFU.Views
{
    /// <summary>
    /// The program's window
    /// </summary>
    public partial class Main : Form
    {
        public Main()
        {
            InitializeComponent();
        }

        private void Main_Load(object sender, EventArgs e)
        {
            Size = Storage.MainFormStartupSize;
            Location = Storage.MainFormStartupLocation;
            WindowState = Storage.MainFormStartupState;
            LoadGame();
        }

        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            Storage.MainFormStartupState = WindowState;
            // Only the normal bounds are kept, so a maximized window restores to its former size.
            if (WindowState == FormWindowState.Normal)
            {
                Storage.MainFormStartupSize = Size;
                Storage.MainFormStartupLocation = Location;
            }
        }

        /// <summary>
        /// Reads the current game's folders and lists its profiles
        /// </summary>
        private void LoadGame()
        {
            GameType game = Storage.CurrentGame;
            switch (game)
            {
                case GameType.Skyrim:
                    Text = Properties.Resources.WIN_TitleSkyrim;
                    break;
                case GameType.Fallout3:
                    Text = Properties.Resources.WIN_TitleFallout3;
                    break;
                case GameType.Oblivion:
                    Text = Properties.Resources.WIN_TitleOblivion;
                    break;
                default:
                    Text = Properties.Resources.WIN_Main;
                    break;
            }
            mnuSkyrim.Checked = game == GameType.Skyrim;
            mnuFallout3.Checked = game == GameType.Fallout3;
            mnuOblivion.Checked = game == GameType.Oblivion;

            lstProfiles.Items.Clear();
            dgvSaveFiles.DataSource = null;
            lblCurrentProfile.Text = Properties.Resources.LBL_CurrentProfileName;
            try
            {
                try
                {
                    Utilities.InitializeGlobals();
                }
                catch (IniFileException ex)
                {
                    // The profiles are still listed without the game's ini file.
                    MessageBox.Show(ex.Message, Properties.Resources.LBL_NoIniFile);
                }

                if (game != GameType.NONE)
                {
                    Utilities.GetProfilesList(lstProfiles);
                    lblCurrentProfile.Text = Properties.Resources.LBL_CurrentProfileName + " " + Utilities.GetCurrentProfileName();
                }
            }
            catch (GameDirectoryException ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.WIN_NoDir);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.ERR_Title_Severe);
            }
        }

        private void mnuSkyrim_Click(object sender, EventArgs e)
        {
            Utilities.SetCurrentGame(GameType.Skyrim);
            LoadGame();
        }

        private void mnuFallout3_Click(object sender, EventArgs e)
        {
            Utilities.SetCurrentGame(GameType.Fallout3);
            LoadGame();
        }

        private void mnuOblivion_Click(object sender, EventArgs e)
        {
            Utilities.SetCurrentGame(GameType.Oblivion);
            LoadGame();
        }

        private void mnuExitAction_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Returns the profile selected in the profile list
        /// </summary>
        private PCProfile SelectedProfile()
        {
            if (lstProfiles.SelectedItem == null)
            {
                throw new NoProfileSelectedException("Please select a profile first.");
            }
            return (PCProfile)lstProfiles.SelectedItem;
        }

        /// <summary>
        /// Runs an action of the window, showing its error instead of failing
        /// </summary>
        private void RunAction(Action action)
        {
            try
            {
                action();
            }
            catch (NoProfileSelectedException ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.LBL_Profiles);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.ERR_Title_Severe);
            }
        }

        private void mnuNew_Click(object sender, EventArgs e)
        {
            RunAction(() =>
            {
                string name = "";
                if (Utilities.InputBox(String.Format(Properties.Resources.MSG_NewProfileTitle, Utilities.GetGameName()), Properties.Resources.MSG_NewProfile, ref name) == DialogResult.OK && name != "")
                {
                    Utilities.AddNewProfile(name, lstProfiles);
                }
            });
        }

        private void mnuRename_Click(object sender, EventArgs e)
        {
            RunAction(() =>
            {
                PCProfile profile = SelectedProfile();
                string name = profile.Name;
                if (Utilities.InputBox(String.Format(Properties.Resources.MSG_RenameProfileTitle, Utilities.GetGameName()), Properties.Resources.MSG_NewProfile, ref name) == DialogResult.OK && name != "" && name != profile.Name)
                {
                    Utilities.RenameProfile(ref profile, name);
                    LoadGame();
                }
            });
        }

        private void mnuDelete_Click(object sender, EventArgs e)
        {
            RunAction(() =>
            {
                PCProfile profile = SelectedProfile();
                if (MessageBox.Show(String.Format(Properties.Resources.MSG_DeleteProfile, profile.Name), String.Format(Properties.Resources.MSG_DeleteProfileTitle, profile.Name), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Utilities.DeleteProfile(profile);
                    LoadGame();
                }
            });
        }

        private void mnuArchive_Click(object sender, EventArgs e)
        {
            RunAction(() => Utilities.Archive(SelectedProfile()));
        }

        private void mnuSetCurrent_Click(object sender, EventArgs e)
        {
            RunAction(() =>
            {
                Utilities.SetCurrentProfile(SelectedProfile());
                lblCurrentProfile.Text = Properties.Resources.LBL_CurrentProfileName + " " + Utilities.GetCurrentProfileName();
            });
        }

        private void lstProfiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            RunAction(() =>
            {
                Utilities.GetSaveFilesList((PCProfile)lstProfiles.SelectedItem, dgvSaveFiles);
                dgvSaveFiles.ClearSelection();
                if (dgvSaveFiles.Columns.Contains("ESS"))
                {
                    dgvSaveFiles.Columns["ESS"].Visible = false;
                }
            });
        }

        private void dgvSaveFiles_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Read after the click, once the selection is settled; several selected saves show nothing.
            if (dgvSaveFiles.SelectedRows.Count != 1)
            {
                return;
            }
            ESS ess = (ESS)dgvSaveFiles.SelectedRows[0].Cells["ESS"].Value;
            RunAction(() =>
            {
                Utilities.GetFileInfo(ess);
                lblPlayerName.Text = Properties.Resources.LBL_PlayerName + " " + ess.PlayerName;
                lblLocation.Text = Properties.Resources.LBL_InLoc + " " + ess.PlayerLocation;
                lblGameTime.Text = Properties.Resources.TXT_GameTimeDisplay + ess.GameTimePlayed;
                picScreenshot.Image = ess.Screenshot;
                lstPlugins.Items.Clear();
                // Plugins stays null when the file could not be parsed.
                if (ess.Plugins != null)
                {
                    lstPlugins.Items.AddRange(ess.Plugins);
                }
                rtbAnalysis.Clear();
                ess.Analyze(rtbAnalysis);
            });
        }

        /// <summary>
        /// Asks for a folder and copies or moves each selected save there
        /// </summary>
        private void CopyOrMoveSaveFiles(Func<ESS, string, bool> copyOrMove)
        {
            if (dgvSaveFiles.SelectedRows.Count == 0)
            {
                return;
            }
            using (FolderBrowserDialog browser = new FolderBrowserDialog())
            {
                browser.Description = Properties.Resources.MSG_NewDestDir;
                if (browser.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                RunAction(() =>
                {
                    foreach (DataGridViewRow row in dgvSaveFiles.SelectedRows)
                    {
                        copyOrMove((ESS)row.Cells["ESS"].Value, browser.SelectedPath);
                    }
                });
            }
        }

        private void mnuCopyTo_Click(object sender, EventArgs e)
        {
            CopyOrMoveSaveFiles(Utilities.CopyESSFile);
        }

        private void mnuMoveTo_Click(object sender, EventArgs e)
        {
            CopyOrMoveSaveFiles(Utilities.MoveESSFile);
            lstProfiles_SelectedIndexChanged(sender, e);
        }

        private void mnuChangePath_Click(object sender, EventArgs e)
        {
            using (ChooseBaseDir chooseBaseDir = new ChooseBaseDir())
            {
                chooseBaseDir.Message = Properties.Resources.LBL_PleaseLocate;
                if (chooseBaseDir.ShowDialog(this) == DialogResult.OK)
                {
                    // The user locates the game's own folder; its parent becomes the root.
                    Utilities.GetRootFromPath(chooseBaseDir.DirectoryPath);
                    LoadGame();
                }
            }
        }
    }
}
