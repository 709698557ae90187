using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms; //for message boxes and dialogues
using System.Data; //for datagrid 
using TESVSFU.Models;
using GameInfo = TESVSFU.Models.GameInfo;

using Ionic.Zip; //for output compression

using TESVSFU.Models.Ini;

//Using TESVSFU and specific views  <-- created to make sure these get compiled.
using TESVSFU;
using TESVSFU.Views;


namespace TESVSFU.Controllers
{
    class Utilities
    {
        /*
         * This class contains several Utilitarian functions.
         * These were originally included in the Views.
         */

        #region Private Members

        /// <summary>
        /// Our Ini file
        /// </summary>
        private static IniFile _gameIniFile;

        /// <summary>
        /// This container holds all Games and their global data
        /// </summary>
        private static Game _currentGame;

        /// <summary>
        /// The current PCProfile
        /// </summary>
        private static string _currentProfile;

        #endregion

        #region Initializers
        /// <summary>
        /// Initializes Global data
        /// </summary>
        public static void InitializeGlobals()
        {
            // Captured before the try so the wrapping error message can name the game.
            GameInfo.GameType lastPlayed = Storage.CurrentGame;

            try
            {
                _currentGame = new Game(lastPlayed);

                // Autodetection runs only when the stored profiles location is missing; a valid
                // stored location skips it completely.
                if (!Directory.Exists(Storage.ProfilesLocation)) //If the location for profiles is bad, attempt to autodetect
                {
                    //Attempt the default Directory first
                    string defaultDirectory = Storage.RootDirectory;

                    //See if its there
                    if (!Directory.Exists(defaultDirectory))
                    {
                        //Manually enter other known locations
                        defaultDirectory = System.Environment.GetEnvironmentVariable("userprofile") + "\\My Documents\\My Games\\";

                        //Fallback to directory prompt
                        if (!Directory.Exists(defaultDirectory))
                        {
                            // Carries its own message, which the catch below rethrows unwrapped so
                            // the caller can tell this case apart.
                            throw new GameDirectoryException(Properties.Resources.MSG_NoGameDirectory + defaultDirectory);
                        }

                        // The game-specific folder is checked only on the fallback path; when
                        // Storage.RootDirectory already exists it is accepted without this check.
                        if (lastPlayed != GameInfo.GameType.NONE)
                        {
                            if (!Directory.Exists(defaultDirectory + "\\" + _currentGame.Name + "\\"))
                            {

                                throw new GameDirectoryException(String.Format(Properties.Resources.MSG_NoSpecificGameDirectory, _currentGame.Name, defaultDirectory + "\\" + _currentGame.Name + "\\"));

                            }
                        }
                    }

                    Storage.RootDirectory = defaultDirectory;
                }

                // With NONE, no profiles are filled and _currentProfile keeps its old value.
                if (lastPlayed != GameInfo.GameType.NONE)
                { 
                    //Fill the PC Profile Collection for initialization
                    _currentGame.Profiles.Fill();

                    //Attempt to grab the last used profile name from this game's ini file
                    //if the ini parse doesn't work (returns empty), then we'll prompt for the profile.
                    //Emptied first, so an ini that is not found names no profile of the previous game.
                    _currentProfile = "";
                    _currentProfile = FindIniProfile();
                }
            }
            catch (GameDirectoryException)
            {
                // The typed exceptions are rethrown unchanged; all others are wrapped with the
                // game name.
                throw;
            }
            catch (IniFileException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Exception("Error in Initialize Globals(" + lastPlayed.ToString() + ")", ex);
            }
        }

        public static void SetCurrentGame(GameInfo.GameType currentGame)
        {
            Storage.CurrentGame = currentGame;
            // The old Game is replaced, so its profiles are dropped; InitializeGlobals opens its ini file.
            _currentGame = new Game(currentGame);
        }

        /// <summary>
        /// Populates the _profiles Container
        /// </summary>
        private static void FillPCProfileCollection(PCProfileCollection pcProfileCollection)
        {
            try
            {
                //Check if _profilesLocation still exists
                if (!Directory.Exists(Storage.ProfilesLocation))
                {
                    //Since we don't have a profile location, prompt to set one! (Fallback)
                    ChooseBaseDir PromptForBaseDirView = new ChooseBaseDir();
                    PromptForBaseDirView.Message = Properties.Resources.MSG_NoGameDirectory;
                    // When the prompt is cancelled, the root is unchanged and the checks below
                    // decide whether anything is listed.
                    if (PromptForBaseDirView.ShowDialog() == DialogResult.OK)
                    {
                        //Set the new path
                        Storage.RootDirectory = PromptForBaseDirView.DirectoryPath;

                        //The current profile and the game's ini follow the new root, as in InitializeGlobals
                        _currentProfile = "";
                        try
                        {
                            _currentProfile = FindIniProfile();
                        }
                        catch (IniFileException)
                        {
                            // Without an ini the name stays empty; SetCurrentProfile creates it under the new root.
                        }
                    }
                }

                // "\\Saves" is what the location presumably looks like when the root is empty, so
                // both values mean there is nothing to scan.
                if (Storage.ProfilesLocation != "" && Storage.ProfilesLocation != "\\Saves")
                {

                    //Pull a list of directories
                    DirectoryInfo baseFolder = new DirectoryInfo(Storage.ProfilesLocation);
                    DirectoryInfo[] profiles = baseFolder.GetDirectories();

                    //Insert into profiles container for each directory, replacing what it held
                    pcProfileCollection.Clear();
                    foreach (DirectoryInfo profile in profiles)
                    {
                        pcProfileCollection.Add(new PCProfile(profile.Name));
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error in FillPCProfileCollection(" + pcProfileCollection.ToString() + ")", ex);
            }

        }
        #endregion

        #region User Functions

        /// <summary>
        /// Adds a new PCProfile to the PCProfile Collection
        /// </summary>
        /// <param name="profileName"></param>
        /// <param name="sourceControl"></param>
        public static void AddNewProfile(string profileName, System.Windows.Forms.ListBox sourceControl)
        {
            PCProfile newProfile = new PCProfile(profileName);
            //A profile is a folder under the profiles location
            Directory.CreateDirectory(Storage.ProfilesLocation + "\\" + newProfile.DirectoryName);
            _currentGame.Profiles.Add(newProfile);
            sourceControl.Items.Add(newProfile);
        }

        /// <summary>
        /// Given a System.Windows.Forms.ListBox, it adds the profiles for the current game to the control
        /// </summary>
        /// <param name="sourceControl"></param>
        public static void GetProfilesList(System.Windows.Forms.ListBox sourceControl)
        {
            //Insert into ListBox Control
            
            try
            {
                // The collection is refilled; the ListBox is added to, so callers clear it first.
                FillPCProfileCollection(_currentGame.Profiles);

                foreach (PCProfile thisProfile in _currentGame.Profiles)
                {
                    sourceControl.Items.Add(thisProfile);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error in GetProfilesList(" + sourceControl.Name + ")", ex);
            }
            
        }

        /// <summary>
        /// Given a PCProfile & System.Windows.Forms.DataGridView it adds the savefiles for a profile to the DataGridView
        /// </summary>
        /// <param name="profile"></param>
        /// <param name="saveList"></param>
        public static void GetSaveFilesList(PCProfile profile, System.Windows.Forms.DataGridView saveList)
        {
            try
            {
                if (profile != null)
                {
                    //Create a in-memory datatable
                    DataTable saveListTable = new DataTable("SaveList");
                    DataColumn dateColumn = new DataColumn("Date");
                    DataColumn nameColumn = new DataColumn("Name", System.Type.GetType("System.String"));
                    DataColumn essColumn = new DataColumn("ESS", System.Type.GetType("System.Object"));

                    //Add columns to the DataTeble. This becomes the definition of the advanced autogenerated column.
                    saveListTable.Columns.Add(dateColumn);
                    saveListTable.Columns.Add(nameColumn);
                    saveListTable.Columns.Add(essColumn);

                    //Pull a list of files
                    DirectoryInfo dir = new DirectoryInfo(Storage.ProfilesLocation + "\\" + profile.DirectoryName);
                    // Only the top folder is searched; saves in subfolders are not listed.
                    FileInfo[] files = dir.GetFiles("*.ess");

                    //loop & add each row into the in memory array

                    foreach (FileInfo file in files)
                    {
                        DataRow saveListRow = saveListTable.NewRow();

                        //Analyze the save files
                        ESS thisESSFile = new ESS(file.FullName);

                        //Query the structure for columns
                        saveListRow["ESS"] = thisESSFile;
                        // A sortable text form, so sorting the Date column as strings also sorts
                        // by time.
                        saveListRow["Date"] = file.LastWriteTime.ToString("yyyy-MM-dd HH.mm.ss");
                        saveListRow["Name"] = thisESSFile.Name;

                        //Add the available row
                        saveListTable.Rows.Add(saveListRow);
                    }

                    //Write to the data grid
                    if (saveListTable.Rows.Count > 0)
                    {
                        // An empty table is swapped for null so the grid shows no columns at all.
                        saveList.DataSource = saveListTable;
                    }
                    else
                    {
                        saveList.DataSource = null;
                    }
                }
            }
            catch (Exception ex)
            {
                // If profile is null, nothing above throws, so this message is built only for a
                // non-null profile.
                throw new Exception("Error in GetSaveFilesList(" + profile.Name + "," + saveList.Name + ")", ex);
            }
        }


        public static void GetFileInfo(ESS fileEntry)
        {
            fileEntry.GetFileData();
        }
        #endregion

        #region Inis
        /// <summary>
        /// Attempts to find the last used profile
        /// </summary>
        /// <returns></returns>
        public static String FindIniProfile()
        {
            //Initialize our ini file
            string[] thePath;
            String theProfileName;

            try
            {
                //Opened first, so SetCurrentProfile writes this game's ini even when it is not there yet.
                _gameIniFile = new IniFile(Storage.RootDirectory + _currentGame.Name + "\\" + _currentGame.IniFileName);

                //Make sure the .ini file is where we expect it to be.
                if (!File.Exists(_gameIniFile.Path))
                {
                    throw new Exception(String.Format(Properties.Resources.MSG_FileDoesNotExstInDirectory, _currentGame.IniFileName, Storage.RootDirectory));
                }

                //Read the ini fileName
                string theValue = _gameIniFile.ReadValue(Properties.Resources.INI_General, Properties.Resources.INI_LocalSavePath); //Expects "Saves\\ProfileName\\"
                // "Saves\\Main\\" splits into "Saves", "Main" and "", so the trailing backslash
                // leaves an empty last element.
                thePath = theValue.Split('\\'); //Split it at the "\\"

                // String.Split always returns at least one element, so the else branch below never
                // runs.
                if (thePath.Length > 0)
                {
                    if (thePath[thePath.Length - 1] != "")
                    {
                        theProfileName = thePath[thePath.Length - 1];
                    }
                    else
                    {
                        if (thePath.Length > 1)
                        {
                            // Takes "Main" from the example above; a value with no backslash
                            // returns the whole value.
                            theProfileName = thePath[thePath.Length - 2];
                        }
                        else { theProfileName = thePath[0]; }
                    }
                }
                else
                {
                    theProfileName = "";
                }
            }
            catch (Exception e)
            {
                // Only the message is kept; the original exception and its stack are dropped.
                throw new IniFileException(e.Message);
            }

            //Return, returns an empty string if it couldn't be interpreted
            return theProfileName;
        }

        internal static void GetRootFromPath(string path)
        {
            DirectoryInfo dInfo = new DirectoryInfo(path);

            // Parent is null for a drive root, so passing "C:\\" throws. A separator is added,
            // because Storage joins the root and the game name directly.
            Storage.RootDirectory = dInfo.Parent.FullName + "\\";
        }

        /// <summary>
        /// Returns game name
        /// </summary>
        /// <returns></returns>
        internal static string GetGameName()
        {
            return _currentGame.Name;
        }

        #endregion

        /// <summary>
        /// Move Files to any other selected destination
        /// </summary>
        /// <param name="ess"></param>
        /// <param name="newDirectory"></param>
        /// <returns></returns>
        internal static bool MoveESSFile(ESS ess, string newDirectory)
        {
            //Move a file to a new directory

            //Check and see if the file already exists
            if (File.Exists(newDirectory + "\\" + ess.Name) && MessageBox.Show(String.Format(Properties.Resources.MSG_OverwriteSaveFiles, ess.Name), Properties.Resources.MSG_OverwriteTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                // Declining the overwrite returns false, as does a missing source file below.
                return false;
            }

            if (File.Exists(ess.Path + "\\" + ess.Name))
            {
                // File.Move cannot replace, so the file is copied over an existing destination
                // file, as CopyESSFile does, and then deleted.
                File.Copy(ess.Path + "\\" + ess.Name, newDirectory + "\\" + ess.Name, true);
                File.Delete(ess.Path + "\\" + ess.Name);
            }
            else
            {
                return false;
            }

            return true;
        }

        internal static bool CopyESSFile(ESS ess, string destDirectory)
        {
            //Check and see if the file already exists
            if (File.Exists(destDirectory + "\\" + ess.Name) && MessageBox.Show(String.Format(Properties.Resources.MSG_OverwriteSaveFiles, ess.Name), Properties.Resources.MSG_OverwriteTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return false;
            }

            if (File.Exists(ess.Path + "\\" + ess.Name))
            {
                // Unlike the move, the copy overwrites, so a "Yes" to the prompt replaces the
                // file.
                File.Copy(ess.Path + "\\" + ess.Name, destDirectory + "\\" + ess.Name, true);
            }
            else
            {
                return false;
            }

            return true;
        }

        #region Dialog Handlers
        public static DialogResult InputBox(string title, string promptText, ref string value)
        {
            Form form = new Form();
            Label label = new Label();
            TextBox textBox = new TextBox();
            Button buttonOk = new Button();
            Button buttonCancel = new Button();

            form.Text = title;
            label.Text = promptText;
            textBox.Text = value;
            buttonOk.Text = "OK";
            buttonCancel.Text = "Cancel";
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;

            label.SetBounds(9, 20, 372, 13);
            textBox.SetBounds(12, 36, 372, 20);
            buttonOk.SetBounds(228, 72, 75, 23);
            buttonCancel.SetBounds(309, 72, 75, 23);

            label.AutoSize = true;
            textBox.Anchor |= AnchorStyles.Right;
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            form.ClientSize = new System.Drawing.Size(396, 107);
            form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
            // The width is recomputed after adding the controls, when the AutoSize label has its
            // real width, and never drops below 300.
            form.ClientSize = new System.Drawing.Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;

            DialogResult dialogResult = form.ShowDialog();
            // The text is copied back even when the dialog is cancelled; the caller has to check
            // the result.
            value = textBox.Text;
            form.Dispose();
            return dialogResult;
        }
        #endregion

        #region Profiles 

        /// <summary>
        /// Renames a profile if it can
        /// </summary>
        /// <param name="thisProfile"></param>
        /// <param name="newName"></param>
        internal static void RenameProfile(ref PCProfile thisProfile, string newName)
        {
            if (Directory.Exists(_currentGame.Profiles.BaseDirectory + "\\" + thisProfile.Name) && !Directory.Exists(_currentGame.Profiles.BaseDirectory + "\\" + newName))
            {
                // The rename condition requires that the source exists and the target does not.
                DirectoryInfo currentDirectory = new DirectoryInfo(_currentGame.Profiles.BaseDirectory + "\\" + thisProfile.Name);
                currentDirectory.MoveTo(_currentGame.Profiles.BaseDirectory + "\\" + newName);
                thisProfile.Name = newName;
            }
        }

        /// <summary>
        /// Deletes the current PC Profile name
        /// </summary>
        /// <param name="thisProfile"></param>
        internal static void DeleteProfile(PCProfile thisProfile)
        {
            try
            {
                // Uses Name, not DirectoryName, so the default profile builds a path to a folder
                // literally named "__default__".
                if (Directory.Exists(Storage.ProfilesLocation + "\\" + thisProfile.Name))
                {
                    Erase(new DirectoryInfo(Storage.ProfilesLocation + "\\" + thisProfile.Name));
                }
            }
            catch (IOException ioe)
            {
                throw new Exception("IO Error Deleting Profile: " + ioe.Message, ioe);
            }
            catch (Exception e)
            {
                throw new Exception("Error Deleting Profile: " + e.Message, e);
            }
        }

        /// <summary>
        /// Recursively deletes all directories
        /// and files from the given path
        /// </summary>
        /// <param name="dir"></param>
        private static void Erase(DirectoryInfo dir)
        {
            try
            {
                // Contents are removed depth-first because Directory.Delete without recursion
                // fails on a non-empty folder.
                foreach (String subDir in Directory.GetDirectories(dir.FullName))
                {
                    Erase(new DirectoryInfo(subDir));
                }
                foreach (String file in Directory.GetFiles(dir.FullName))
                {
                    // File.Delete throws UnauthorizedAccessException on read-only files, which the
                    // IOException catch does not intercept.
                    File.Delete(file);
                }
                Directory.Delete(dir.FullName);
            }
            catch (IOException ioe)
            {
                throw new IOException("Error in Erase(" + dir.Name + "): " + ioe.Message, ioe);
            }
        }

        /// <summary>
        /// As a safeguard, this compresses the files to an archive prior to deletion
        /// You should run this from your profiles menus
        /// </summary>
        /// <param name="thisProfile"></param>
        public static void Archive(PCProfile thisProfile)
        {
            using (ZipFile zip = new ZipFile())
            {
                // Put each ESS File into the base directory of the zip archive.
                zip.AddDirectory(Storage.ProfilesLocation + "\\" + thisProfile.DirectoryName);
                // The zip is written beside the game folders and named by date, so archiving the
                // same profile twice on one day overwrites the first archive.
                zip.Save(Storage.RootDirectory + thisProfile.Name + "_" + DateTime.Now.ToString("yyyy-MM-dd") + ".zip");
            }
        }


        /// <summary>
        /// Changes the current profile on the Ini File 
        /// </summary>
        /// <param name="pCProfile"></param>
        internal static void SetCurrentProfile(PCProfile pCProfile)
        {
            // Requires FindIniProfile to have run first, because _gameIniFile is null until then.
            // The value keeps the trailing backslash that FindIniProfile expects.
            _gameIniFile.WriteValue("General", "SLocalSavePath", "Saves\\" + pCProfile.Name + "\\");
            _currentProfile = pCProfile.Name;
        }

        /// <summary>
        /// Gets current profile name
        /// </summary>
        /// <returns></returns>
        internal static string GetCurrentProfileName()
        {
            return _currentProfile;
        }
        #endregion
    }
}
