/*
 * Backing fields for the ID, Type and TestType properties of Question.
 */
using System.Data.Objects.DataClasses;

namespace TalvoLio.Data.Survey
{
    public partial class Question
    {
        private int _ID;
        private int _Type;
        private byte _TestType;
    }
}
