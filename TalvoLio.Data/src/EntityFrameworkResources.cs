// Stand-in for a gap of the runtime, not of this product: Mono's System.Data.Entity (the
// EF4 that runs every ObjectContext here) is built without its embedded resources, the XML schemas of
// csdl/ssdl/msl and the SQL Server provider manifest, so no model could load. Register() answers EF's
// requests for them with the same resources of Entity Framework 6 (package EntityFramework, used for
// nothing else); the provider manifest drops the HierarchyId type and functions EF4 does not know.
// On the .NET Framework the resources are in System.Data.Entity itself and the handler is never asked.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace TalvoLio.Data
{
    public static class EntityFrameworkResources
    {
        private const string Prefix = "System.Data.Resources.";
        private static readonly object Sync = new object();
        private static bool registered;

        /// <summary>
        /// Hooks the resource lookup of this AppDomain once; every ObjectContext of the data
        /// assemblies calls it from its static constructor, before its metadata is read.
        /// </summary>
        public static void Register()
        {
            lock (Sync)
            {
                if (registered) return;
                registered = true;
                AppDomain.CurrentDomain.ResourceResolve += OnResourceResolve;
            }
        }

        private static Assembly OnResourceResolve(object sender, ResolveEventArgs args)
        {
            if (args.Name == null || !args.Name.StartsWith(Prefix, StringComparison.Ordinal)) return null;
            if (args.RequestingAssembly != null && args.RequestingAssembly != typeof(System.Data.Objects.ObjectContext).Assembly) return null;
            return ResourceSource.Instance;
        }

        /// <summary>Hands out EF6's copy of each resource under the name EF4 asks for.</summary>
        private sealed class ResourceSource : Assembly
        {
            internal static readonly ResourceSource Instance = new ResourceSource();

            public override Stream GetManifestResourceStream(string name)
            {
                var from = name.StartsWith(Prefix + "SqlClient.", StringComparison.Ordinal)
                    ? typeof(System.Data.Entity.SqlServer.SqlProviderServices).Assembly
                    : typeof(System.Data.Entity.DbContext).Assembly;
                var stream = from.GetManifestResourceStream(name);
                if (stream == null || !name.EndsWith(".ProviderManifest.xml", StringComparison.Ordinal)) return stream;

                XDocument manifest;
                using (stream) manifest = XDocument.Load(stream);
                manifest.Root.Descendants()
                    .Where(e => e.Attributes().Any(a => a.Value == "HierarchyId") || e.Descendants().Any(d => d.Attributes().Any(a => a.Value == "HierarchyId")))
                    .Where(e => e.Name.LocalName == "Type" || e.Name.LocalName == "Function")
                    .ToList().ForEach(e => e.Remove());
                var result = new MemoryStream();
                manifest.Save(result);
                result.Position = 0;
                return result;
            }
        }
    }
}
