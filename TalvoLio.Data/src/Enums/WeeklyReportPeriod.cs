/*
 * Which week a weekly report covers: the current one, the previous one, or one a month back.
 */
namespace TalvoLio.Data.Enums
{
  public enum WeeklyReportPeriod
  {
    CurrentWeek = 1,
    PreviousWeek = 2,
    Week1MonthAgo = 3

  }
}
