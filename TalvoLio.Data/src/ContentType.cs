// Written in for the first build: DataAccess.GetSubscriberPrice reads ContentType.Game and no file
// held the enum. Game is content type 1, as the game queries compare it (SPDataAccess.GetRandomGameId,
// ContentDownloadConfig.GameContentType); videos are stored as 3 (VideoRepository).
namespace TalvoLio.Data
{
  public enum ContentType
  {
    /// <summary>
    /// Values are the ContentTypeID/ContentType numbers stored in the Ping tables.
    /// </summary>
    Game = 1
  }
}
