using System;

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
        public static void Run(CrossAppDomainDelegate body)
        {
            var domain = AppDomain.CreateDomain("fresh-" + Guid.NewGuid().ToString("N"), null, AppDomain.CurrentDomain.SetupInformation);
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
