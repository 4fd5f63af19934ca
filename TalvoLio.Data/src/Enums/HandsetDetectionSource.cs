/*
 * Where a handset detection came from: System (0, the default), Cms or Batch.
 */
namespace TalvoLio.Data.Enums
{
  public enum HandsetDetectionSource
  {
    System = 0,
    Cms = 1,
    Batch = 2
  }
}
