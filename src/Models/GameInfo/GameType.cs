/*
 * Lists game types as byte values; NONE comes first, so it is the default.
 */
namespace TESVSFU.Models.GameInfo
{
    public enum GameType : byte
    {
        NONE,
        Skyrim,
        Fallout3,
        Oblivion
    }
}
