/*
 * Extension methods on the Quartz job execution context read job settings as strings from its
 * merged job data map and turn them into typed values. Each reader starts from the same lookup,
 * where a missing key or a non-string value yields null, and then parses the text. Absent values
 * fall back to null or a stated default, while malformed text throws from the parser. Composite
 * readers, such as the email settings and the portal list, are built from these single-key reads.
 */
using System;
using Common.Logging;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using TalvoLio.Helpers;
using Quartz;
using TalvoLio.Service.Helpers;

namespace TalvoLio.Service
{
    public static class ScheduledJobBaseExtension
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ScheduledJobBaseExtension));

        public static string GetParameter(this IJobExecutionContext context, string key)
        {
            // A missing key, or a value that is not a string, gives null.
            return context.MergedJobDataMap[key] as string;
        }

        /// <summary>
        /// Stores the value as a string, so later GetParameter and typed reads on this same context
        /// see it.
        /// </summary>
        public static void SetParameter(this IJobExecutionContext context, string key, string value)
        {
            context.MergedJobDataMap[key] = value;
        }

        /// <summary>
        /// A value stored in the map as an actual int rather than as text also yields null, because
        /// the as-cast only accepts strings.
        /// </summary>
        public static int? GetIntegerParameter(this IJobExecutionContext context, string key)
        {
            string integerParameter = context.MergedJobDataMap[key] as string;

            if (integerParameter == null)
                return null;

            // Non-numeric text throws FormatException instead of returning null.
            return int.Parse(integerParameter);
        }

        public static bool? GetBooleanParameter(this IJobExecutionContext context, string key)
        {
            string booleanParameter = context.MergedJobDataMap[key] as string;

            if (booleanParameter == null)
                return null;

            // bool.Parse ignores case and surrounding whitespace, so " True " gives true, while
            // "1" or "yes" throws FormatException.
            return bool.Parse(booleanParameter);
        }

        public static bool GetBooleanParameter(this IJobExecutionContext context, string key, bool defaultValue)
        {
            var value = context.GetBooleanParameter(key);

            // The default covers only a missing value; malformed text still throws before reaching
            // this line.
            return value ?? defaultValue;
        }

        /// <summary>
        /// True only for a non-blank string value.
        /// </summary>
        public static bool IsParameterExist(this IJobExecutionContext context, string key)
        {
            string parameter = context.MergedJobDataMap[key] as string;
            // For example, "   " gives false here even though GetParameter would return that text.
            return !string.IsNullOrWhiteSpace(parameter);
        }

        public static DateTime GetDateParameter(this IJobExecutionContext context, string key, DateTime defaultDate)
        {
            var date = context.GetParameter(key);
            if (!string.IsNullOrWhiteSpace(date))
            {
                // The format is fixed and culture-independent, for example "2020-01-31
                // 23:59:00.000"; any other shape throws FormatException.
                return DateTime.ParseExact(date, "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            }

            return defaultDate;
        }

        public static List<int> GetPortalIds(this IJobExecutionContext context)
        {
            // The raw text goes straight to the list conversion, and it is null when PortalIds is
            // absent.
            return StringHelper.ToNumberList(context.GetParameter("PortalIds"));
        }

        public static List<string> GetTrafficSources(this IJobExecutionContext context)
        {
            var trafficSources = context.GetParameter("TrafficSources");
            // Throws NullReferenceException when TrafficSources is missing; entries are not
            // trimmed, so "a, b" gives " b".
            return trafficSources.Split(',').ToList();
        }

        public static int GetMaximumNumberOfActiveThreads(this IJobExecutionContext context)
        {
            // Defaults to a single thread when the setting is absent.
            return context.GetIntegerParameter("MaximumNumberOfActiveThreads") ?? 1;
        }

        public static EmailParameters GetEmailParameters(this IJobExecutionContext context)
        {
            // Each field comes from its own key, and an absent key leaves that field null.
            var emailParameters = new EmailParameters();
            emailParameters.from = context.GetParameter("EmailFrom");
            emailParameters.to = context.GetParameter("EmailTo");
            emailParameters.cc = context.GetParameter("EmailCc");
            emailParameters.smtp = context.GetParameter("SmtpClient");
            emailParameters.smtpUser = context.GetParameter("SmtpUser");
            emailParameters.smtpPassword = context.GetParameter("SmtpPassword");
            // The port stays nullable here; the value is only required when mail is sent.
            emailParameters.smtpPort = context.GetIntegerParameter("SmtpPort");
            emailParameters.subject = context.GetParameter("EmailSubject");
            return emailParameters;
        }

        public static bool GetShouldExecuteWithSomeSuccessfulRenew(this IJobExecutionContext context)
        {
            // An absent setting means false.
            return context.GetBooleanParameter("ShouldExecuteWithSomeSuccessfulRenew", false);
        }
    }
}
