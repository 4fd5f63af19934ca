using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace TalvoLio.Tests
{
    /// <summary>
    /// Test helper: runs a static test body in its own AppDomain with the test's config file. Code
    /// that reads WebConfigurationManager, builds System.Web requests or calls HttpUtility starts
    /// Mono's web configuration, which from then on hides App.config's appSettings and connection
    /// strings from ConfigurationManager for the whole AppDomain; such bodies run here so the other
    /// tests keep their settings. A failure in the body fails the test with the body's message.
    /// </summary>
    public static class FreshAppDomain
    {
        public static void Run(CrossAppDomainDelegate body, params string[] appSettings)
        {
            var domain = Create(appSettings);
            try
            {
                var runner = (Runner)domain.CreateInstanceAndUnwrap(typeof(Runner).Assembly.FullName, typeof(Runner).FullName);
                var failure = runner.Run(body);
                if (failure != null)
                    throw new Exception(failure);
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        /// <summary>
        /// A fresh domain as Run uses, for a test class fixture that keeps it (and unloads it);
        /// appSettings, given as key, value pairs, are laid over a copy of the test's config file.
        /// </summary>
        public static AppDomain Create(params string[] appSettings)
        {
            var setup = AppDomain.CurrentDomain.SetupInformation;
            if (appSettings.Length > 0)
            {
                var config = XDocument.Load(setup.ConfigurationFile);
                var settings = config.Root.Element("appSettings");
                for (var i = 0; i < appSettings.Length; i += 2)
                {
                    settings.Elements("add").Where(e => (string)e.Attribute("key") == appSettings[i]).Remove();
                    settings.Add(new XElement("add", new XAttribute("key", appSettings[i]), new XAttribute("value", appSettings[i + 1])));
                }
                setup.ConfigurationFile = Path.Combine(Path.GetTempPath(), "talvolio-tests-" + (uint)string.Join("\n", appSettings).GetHashCode() + ".config");
                config.Save(setup.ConfigurationFile);
            }
            return AppDomain.CreateDomain("fresh-" + Guid.NewGuid().ToString("N"), null, setup);
        }

        private sealed class Runner : MarshalByRefObject
        {
            public string Run(CrossAppDomainDelegate body)
            {
                try
                {
                    body();
                    return null;
                }
                catch (Exception e)
                {
                    return e.ToString();
                }
            }
        }
    }
}
