/*
 * Postback results: Undefined 0, Ok 1, errors 2, 4 and 5, duplicate order 100, Ko 404.
 */
namespace TalvoLio.Data.Enums
{
  public enum PostbackTrackingStatus
  {
    Ok = 1,
    Ko = 404,
    MobtagNotFound = 2,
    CampaignActionIdNotNumeric = 4,
    ErrorMobtagFormat = 5,
    OrderIdAlreadyExist = 100,
    Undefined = 0


  }
}
