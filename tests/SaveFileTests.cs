/*
 * Checks listing, copying and moving of save files for the Alpha profile, which holds two .ess
 * saves and one text file. GetSaveFilesList fills the grid with a DataTable whose rows carry the
 * name, a formatted date and the ESS object. ListedSaves pulls those ESS objects out so tests can
 * pass them to CopyESSFile or MoveESSFile along with the dest folder.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TESVSFU.Controllers;
using TESVSFU.Models;
using Xunit;

namespace TESVSFU.Tests
{
    public class SaveFileTests : GameRoot
    {
        private readonly DataGridView grid = new DataGridView();
        private readonly PCProfile alpha = new PCProfile("Alpha");

        public SaveFileTests()
        {
            File.WriteAllText(Saves + "Alpha/a1.ess", "1");
            File.WriteAllText(Saves + "Alpha/a2.ess", "2");
            File.WriteAllText(Saves + "Alpha/notes.txt", "n");
            Directory.CreateDirectory(Root + "dest");
            Utilities.InitializeGlobals();
        }

        private ESS[] ListedSaves()
        {
            Utilities.GetSaveFilesList(alpha, grid);
            // A profile with no saves leaves DataSource null, so an empty array is returned
            // instead of casting.
            return grid.DataSource == null ? new ESS[0] : ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Select(row => (ESS)row["ESS"]).ToArray();
        }

        [Fact]
        public void OnlyTheSavesAreListedWithTheirDates()
        {
            Utilities.GetSaveFilesList(alpha, grid);
            DataTable table = (DataTable)grid.DataSource;

            // notes.txt is left out, so only .ess files are listed.
            Assert.Equal(new[] { "a1.ess", "a2.ess" }, table.Rows.Cast<DataRow>().Select(row => (string)row["Name"]).OrderBy(n => n));
            // The Date column holds the last write time as text in yyyy-MM-dd HH.mm.ss form, with
            // dots in place of colons.
            Assert.Equal(File.GetLastWriteTime(Saves + "Alpha/a1.ess").ToString("yyyy-MM-dd HH.mm.ss"), table.Select("Name = 'a1.ess'")[0]["Date"]);

            Utilities.GetSaveFilesList(new PCProfile("Beta"), grid);
            // Beta has no saves, so the grid gets no table at all.
            Assert.Null(grid.DataSource);
        }

        [Fact]
        public void CopyLeavesTheSavesInBothFolders()
        {
            foreach (ESS ess in ListedSaves())
            {
                Assert.True(Utilities.CopyESSFile(ess, Root + "dest"));
            }

            Assert.True(File.Exists(Root + "dest/a1.ess"));
            Assert.True(File.Exists(Root + "dest/a2.ess"));
            // After copying, both saves are still listed in Alpha.
            Assert.Equal(2, ListedSaves().Length);
        }

        [Fact]
        public void MoveTakesTheSavesOutOfTheProfile()
        {
            // A save of the same name is already there; the timer answers Yes to the overwrite prompt.
            File.WriteAllText(Root + "dest/a1.ess", "old");
            // MoveESSFile shows a modal prompt for the existing a1.ess. This Windows Forms timer
            // ticks on the message loop that keeps running while the dialog is open, and it
            // answers Yes on the first open form.
            Timer answer = new Timer { Interval = 200 };
            answer.Tick += (sender, e) => { if (Application.OpenForms.Count > 0) Application.OpenForms[0].DialogResult = DialogResult.Yes; };
            answer.Start();
            foreach (ESS ess in ListedSaves())
            {
                Assert.True(Utilities.MoveESSFile(ess, Root + "dest"));
            }
            answer.Dispose();

            // The content "1" shows the old file was overwritten by the moved save.
            Assert.Equal("1", File.ReadAllText(Root + "dest/a1.ess"));
            Assert.Equal("2", File.ReadAllText(Root + "dest/a2.ess"));
            Assert.Empty(ListedSaves());
            // notes.txt is never listed, so it is never moved.
            Assert.False(File.Exists(Root + "dest/notes.txt"));
        }
    }
}
