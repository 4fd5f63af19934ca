/*
 * Kinds of email numbered from 1, each with a Description label, e.g. Newsletter (3) reads
 * "Newsletter".
 */
namespace TalvoLio.Data.Enums
{
  using System.ComponentModel;

  public enum  EmailType
  {
    [Description("Registrion")]
    RegistionReminder=1,
    [Description("Feedback")]
    FeedbackReminder=2,
    [Description("Newsletter")]
    Newsletter=3,
    [Description("System")]
    System=4
  }
}
