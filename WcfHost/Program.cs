using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Threading;
using log4net;

namespace TalvoLio.WcfHost
{
    /// <summary>
    /// Start of the operators' WCF services (written for the build; the first commit has the services
    /// but no host). The services read their portal from the one setting "PortalID" (Fendalio 393,
    /// GalviTo 395), so each operator has its own configuration, &lt;Operator&gt;.config beside this
    /// program, and runs in its own process, in an application domain set up with that configuration
    /// (Mono runs socket callbacks of a second domain in the wrong one, so one operator a process).
    /// Every &lt;service&gt; of the configuration is opened on the base address it gives.
    /// Usage: WcfHost.exe Fendalio|GalviTo
    /// </summary>
    public static class Program
    {
        private static readonly string[] Operators = { "Fendalio", "GalviTo" };

        // Keeps the hosts of this domain open for the life of the program.
        private static readonly List<ServiceHost> Hosts = new List<ServiceHost>();

        public static int Main(string[] args)
        {
            if (args.Length != 1 || Array.IndexOf(Operators, args[0]) < 0)
            {
                Console.Error.WriteLine("Usage: WcfHost.exe {0}", string.Join("|", Operators));
                return 1;
            }
            string name = args[0];
            string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
            var setup = new AppDomainSetup
            {
                ApplicationBase = baseDirectory,
                ConfigurationFile = Path.Combine(baseDirectory, name + ".config")
            };
            AppDomain.CreateDomain(name, null, setup).DoCallBack(OpenServices);
            Console.WriteLine("{0} services started; stop with Ctrl+C.", name);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        /// <summary>
        /// Runs in the operator's domain: log4net from its configuration, then one ServiceHost for
        /// each service element. The service assemblies are named after their namespace
        /// (TalvoLio.Service.Fendalio.MoListener is in TalvoLio.Service.Fendalio).
        /// </summary>
        private static void OpenServices()
        {
            log4net.Config.XmlConfigurator.Configure();
            ILog log = LogManager.GetLogger(typeof(Program));
            var services = (ServicesSection)ConfigurationManager.GetSection("system.serviceModel/services");
            foreach (ServiceElement service in services.Services)
            {
                string assembly = service.Name.Substring(0, service.Name.LastIndexOf('.'));
                var host = new ServiceHost(Type.GetType(service.Name + ", " + assembly, true));
                host.Open();
                Hosts.Add(host);
                foreach (var endpoint in host.Description.Endpoints)
                {
                    log.InfoFormat("{0}: {1} on {2}", AppDomain.CurrentDomain.FriendlyName, endpoint.Contract.Name, endpoint.Address);
                }
            }
        }
    }
}
