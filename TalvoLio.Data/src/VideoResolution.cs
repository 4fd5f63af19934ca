/*
 * Video heights from 144p as 1 up to 1080p as 6, rising, so comparing values compares resolutions.
 */
namespace TalvoLio.Data
{
  public enum VideoResolution
  {
    Video144p = 1,
    Video240p = 2,
    Video360p = 3,
    Video480p = 4,
    Video720p = 5,
    Video1080p = 6
  }
}
