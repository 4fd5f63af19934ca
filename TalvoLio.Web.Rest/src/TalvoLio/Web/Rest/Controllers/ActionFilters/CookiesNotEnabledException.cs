/*
 * Defines an HttpException subtype for a request made without cookies enabled; each of the usual
 * exception constructors passes its arguments straight to the base class.
 */
using System;
using System.Runtime.Serialization;
using System.Web;

namespace TalvoLio.Web.Rest.Controllers.ActionFilters
{
    [Serializable]
    public class CookiesNotEnabledException : HttpException
    {
        public CookiesNotEnabledException()
        {
        }

        /// <summary>
        /// Rebuilds an instance during deserialization, which the Serializable attribute on this
        /// type requires.
        /// </summary>
        protected CookiesNotEnabledException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public CookiesNotEnabledException(string message)
            : base(message)
        {
        }

        public CookiesNotEnabledException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
