/*
 * Each value's number is a count of days, and its Description is the phrase used for that count.
 */
using System.ComponentModel;

namespace TalvoLio.Data.Enums
{
  public enum ReminderText
  {
    [Description("yesterday")]
    ReminderAfterOneDay = 1,// 1 day
    [Description("a week ago")]
    ReminderAfterOneWeek = 7// 7 days

  }
}
