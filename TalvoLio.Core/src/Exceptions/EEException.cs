/*
 * Defines an application exception that can carry an error code, and two parameterless subclasses
 * that signal a missing game handset or a missing game.
 */
using System;
using System.Runtime.Serialization;

namespace TalvoLio.Core.Exceptions
{
    [Serializable]
    public class EEException : ApplicationException
    {
        /// <summary>
        /// Stays empty unless the (message, code) constructor sets it; it is a public writable
        /// field, so callers may also assign it later.
        /// </summary>
        public string ErrorCode = String.Empty;

        public EEException()
        {

        }

        public EEException(string message) : base(message)
        {

        }

        public EEException(string message, string code) : base(message)
        {
            ErrorCode = code;
        }

        /// <summary>
        /// A call with exactly two string arguments binds to the (message, code) overload instead,
        /// so the second string becomes ErrorCode and is not used as a format argument.
        /// </summary>
        public EEException(string messageFormat, params object[] args) : base(string.Format(messageFormat, args))
        {

        }

        protected EEException(SerializationInfo info, StreamingContext context) : base(info, context)
        {

        }

        public EEException(string message, Exception innerException) : base(message, innerException)
        {

        }

    }

    public class GameHandsetNotFoundException : EEException
    {
        public GameHandsetNotFoundException() { }
    }

    public class GameNotFoundException : EEException
    {
        public GameNotFoundException() { }
    }
}
