namespace TalvoLio.Data.Survey
{
    public partial class Question
    {
    }
}
