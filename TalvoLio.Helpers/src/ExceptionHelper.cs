/*
 * Logs unhandled exceptions and builds a text dump of an object's readable public instance
 * properties by reflection. The dump recurses into nested exceptions and FaultException details,
 * adding two spaces of indent per level. A failure reading one property skips only that property.
 * A failure of the whole dump yields an empty string instead of an exception.
 */
using log4net;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Text;

namespace TalvoLio.Helpers
{
    public static  class ExceptionHelper
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ExceptionHelper));

        /// <summary>
        /// Log any detected Unhandled Exception.
        /// </summary>
        /// <param name="detectedException"></param>
        public static void LogUnhandledError(Exception detectedException)
        {
            // The exception text goes to UserRequestInfo, whose ToString is placed in the message.
            // The exception itself is also passed to the logger.
            var userRequestInfo = new UserRequestInfo(detectedException.ToString());
            log.Error(string.Format("An un-handled exception was caught. {0}", userRequestInfo.ToString()), detectedException);
        }

        /// <summary>
        /// Creates extended details for exception.
        /// Uses reflection to get all properties and values of exception.
        /// </summary>
        /// <param name="e">Exception to create extended details for.</param>
        /// <param name="indent">Optional indent parameter for child exceptions.</param>
        /// <returns>String containing the exception type, properties and values (one per line).</returns>
        public static string GetExtendedExceptionDetails(
          object e, string indent = null)
        {
            try
            {
                // The string constructor seeds the buffer with the indent, so the Type line is
                // indented too. A null indent starts the buffer empty.
                var sb = new StringBuilder(indent);
                sb.AppendLine("Type: " + e.GetType().FullName);
                var properties = e.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                  .Where(p => p.CanRead);
                foreach (var p in properties)
                {
                    try
                    {
                        // A getter that throws, or an indexer called without index arguments,
                        // lands in the inner catch, so one bad property does not stop the dump.
                        var val = p.GetValue(e, null);
                        // Because e is typed object, a FaultException's Detail recurses whatever
                        // its runtime type is.
                        if (e is FaultException && p.Name == "Detail")
                        {
                            sb.AppendLine(string.Format("{0}{1}:", indent, p.Name));
                            sb.AppendLine(GetExtendedExceptionDetails(val, "  " + indent));
                        }

                        else if (val is Exception)
                        {
                            sb.AppendLine(string.Format("{0}{1}:", indent, p.Name));
                            // Properties holding exceptions, such as InnerException, become a
                            // nested block two spaces deeper.
                            sb.AppendLine(GetExtendedExceptionDetails(val as Exception, "  " + indent));
                        }
                        else
                        {
                            // Other values are written in quotes using their ToString.
                            // Dictionaries, such as Exception.Data, also list their count and each
                            // key and value one space deeper.
                            sb.AppendLine(string.Format("{0}{1}: '{2}'", indent, p.Name, val));

                            if (val is IDictionary)
                            {
                                var dict = val as IDictionary;
                                sb.AppendLine(string.Format("{0}{1}={2}", " " + indent, "count", dict.Count));
                                foreach (DictionaryEntry item in dict)
                                {
                                    sb.AppendLine(string.Format("{0}[{1}]:[{2}]", " " + indent, item.Key, item.Value));
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // ignored
                    }
                }
                // get rid of the last newline
                sb.Length -= 2;
                return sb.ToString();
            }
            catch (Exception)
            {
                // This is reached, for example, when e is null and GetType throws.
                return string.Empty;
            }
        }
    }
}
