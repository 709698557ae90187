/*
 * Exercises profile management on the Alpha and Beta folders. The constructor puts one save in
 * Alpha, reads the globals and fills a ListBox. Each test finds its PCProfile in that list by name
 * and calls one Utilities operation. It then checks the folders, the profile's name or the written
 * files.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ionic.Zip;
using TESVSFU.Controllers;
using TESVSFU.Models;
using Xunit;

namespace TESVSFU.Tests
{
    public class ProfileTests : GameRoot
    {
        private readonly ListBox profiles = new ListBox();

        public ProfileTests()
        {
            File.WriteAllText(Saves + "Alpha/a1.ess", "save");
            Utilities.InitializeGlobals();
            Utilities.GetProfilesList(profiles);
        }

        private PCProfile Profile(string name)
        {
            // Single throws when no item or more than one item has the name, so a missing or
            // duplicated profile fails the test.
            return profiles.Items.Cast<PCProfile>().Single(p => p.Name == name);
        }

        [Fact]
        public void NewProfileMakesItsFolderAndIsListed()
        {
            Utilities.AddNewProfile("Gamma", profiles);

            Assert.True(Directory.Exists(Saves + "Gamma"));
            Assert.Equal("Gamma", Profile("Gamma").Name);
        }

        [Fact]
        public void RenameMovesTheFolderWithItsSaves()
        {
            PCProfile alpha = Profile("Alpha");

            // Because the profile is passed by ref, RenameProfile can hand the renamed profile
            // back through the same variable.
            Utilities.RenameProfile(ref alpha, "Delta");

            Assert.Equal("Delta", alpha.Name);
            Assert.False(Directory.Exists(Saves + "Alpha"));
            Assert.True(File.Exists(Saves + "Delta/a1.ess"));
        }

        [Fact]
        public void RenameOntoAnExistingProfileChangesNothing()
        {
            PCProfile alpha = Profile("Alpha");

            // Beta already exists, so the name stays Alpha and the save stays where it was.
            Utilities.RenameProfile(ref alpha, "Beta");

            Assert.Equal("Alpha", alpha.Name);
            Assert.True(File.Exists(Saves + "Alpha/a1.ess"));
        }

        [Fact]
        public void DeleteRemovesTheFolderAndItsSaves()
        {
            Utilities.DeleteProfile(Profile("Alpha"));

            Assert.False(Directory.Exists(Saves + "Alpha"));
            Assert.True(Directory.Exists(Saves + "Beta"));
        }

        [Fact]
        public void ArchiveZipsTheSavesBesideTheGameFolders()
        {
            Utilities.Archive(Profile("Alpha"));

            // The archive is looked for in the root, named after the profile, an underscore and
            // today's date as yyyy-MM-dd. Its entries hold bare file names with no folder path.
            using (ZipFile zip = ZipFile.Read(Root + "Alpha_" + DateTime.Now.ToString("yyyy-MM-dd") + ".zip"))
            {
                Assert.Equal(new[] { "a1.ess" }, zip.EntryFileNames.ToArray());
            }
        }

        [Fact]
        public void SetCurrentWritesTheGameIniAndIsReadBack()
        {
            Utilities.SetCurrentProfile(Profile("Alpha"));

            Assert.Contains("SLocalSavePath=Saves\\Alpha\\", File.ReadAllText(Root + "Skyrim/Skyrim.ini"));
            // Reading the globals again confirms that the written ini is what decides the current
            // profile.
            Utilities.InitializeGlobals();
            Assert.Equal("Alpha", Utilities.GetCurrentProfileName());
        }
    }
}
