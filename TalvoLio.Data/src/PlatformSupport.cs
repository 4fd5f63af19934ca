// Written in for the first build: DataAccess.IsGameAndroidSupported reads PlatformSupport.Android
// and no file held the enum. The Android games lists accept platform ids 2 and 3 (DataAccess.GameLists/.RandomAndSimilarGames),
// the comment there says only PlatformSupport.Android counts here: taken as 2.
namespace TalvoLio.Data
{
  public enum PlatformSupport
  {
    /// <summary>
    /// Values are the ContentGame.PlatformSupportID numbers (ContentGamePlatformSupport rows).
    /// </summary>
    Android = 2
  }
}
