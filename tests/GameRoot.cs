using System;
using System.IO;
using System.Windows.Forms;
using TESVSFU.Controllers;
using TESVSFU.Models;
using TESVSFU.Models.GameInfo;
using Xunit;

// The tests share Storage's settings file and Utilities' static state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TESVSFU.Tests
{
    /// <summary>
    /// A root folder holding Skyrim\Saves\Alpha, Skyrim\Saves\Beta and Skyrim\Skyrim.ini naming Beta,
    /// with the program's settings pointing at it and Skyrim picked.
    /// </summary>
    public class GameRoot : IDisposable
    {
        public static readonly string AppIni = Path.GetDirectoryName(Application.ExecutablePath) + "/" + Globals.APP_INI_FILENAME;
        public readonly string Root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + "/";

        public GameRoot()
        {
            File.Delete(AppIni);
            Directory.CreateDirectory(Root + "Skyrim/Saves/Alpha");
            Directory.CreateDirectory(Root + "Skyrim/Saves/Beta");
            File.WriteAllText(Root + "Skyrim/Skyrim.ini", "[General]\r\nSLocalSavePath=Saves\\Beta\\\r\n");
            Storage.RootDirectory = Root;
            Utilities.SetCurrentGame(GameType.Skyrim);
        }

        public string Saves { get { return Root + "Skyrim/Saves/"; } }

        public void Dispose()
        {
            Directory.Delete(Root, true);
            File.Delete(AppIni);
        }
    }
}
