/*
 * Creates a charging API object for a portal by resolving a Type and instantiating it with the
 * portal as its only constructor argument. Create asks GetType(portal, code) for the type. That
 * call uses the portal's ChargingApiConfiguration class and assembly names when the code is
 * NotHardCoded, and otherwise asks Helper for a class name for the code. Both routes end in
 * GetType(string), so an unresolvable name always surfaces as an ApplicationException naming the
 * string tried.
 */
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using System;
using System.Linq;

namespace TalvoLio.Service.Charging
{
    public static class ChargingApiFactory
    {
        public static IAPI Create(IWorkflowSetting portal, HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.NotHardCoded)
        {
            Type typeToInstanciate = GetType(portal, hardCodedChargingCode);
            // The resolved type needs a public constructor accepting the portal. Because of the
            // as-cast, a type that does not implement IAPI yields null rather than an exception.
            return Activator.CreateInstance(typeToInstanciate, new object[] { portal }) as IAPI;
        }

        private static Type GetType(IWorkflowSetting portal, HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.NotHardCoded)
        {
            if (hardCodedChargingCode == HardCodedChargingCode.NotHardCoded)
            {
                return GetTypeFromDatabase(portal);
            }
            else
            {
                return GetTypeFromHardCode(hardCodedChargingCode);
            }
        }

        private static Type GetTypeFromDatabase(IWorkflowSetting portal)
        {
            if (portal.ChargingApiConfiguration == null)
            {
                throw new ApplicationException(String.Format("ChargingApiConfiguration not set for portal [{0}]", portal.ID));
            }

            // Builds an assembly-qualified name, e.g. class "Ns.Api" and assembly "Ns.Asm" give
            // "Ns.Api, Ns.Asm", so Type.GetType can load a type outside this assembly.
            string className = String.Format("{0}, {1}", portal.ChargingApiConfiguration.ClassName, portal.ChargingApiConfiguration.AssemblyName);

            return GetType(className);
        }

        private static ChargingApiConfiguration GetConfiguration(int portalId)
        {
            using (PingEntities bd = new PingEntities())
            {
                // SingleOrDefault throws if more than one row has this portal id; zero rows fall
                // through to the ApplicationException below.
                ChargingApiConfiguration conf = bd.ChargingApiConfigurations.SingleOrDefault(c => c.PortalId == portalId);

                if (conf == null)
                {
                    throw new ApplicationException(String.Format("Unable to retrieve charging configuration for portal [{0}].", portalId));
                }

                return conf;
            }
        }

        private static Type GetTypeFromHardCode(HardCodedChargingCode hardCodedChargingCode)
        {
            string className = Helper.GetFakeChargerClassName(hardCodedChargingCode, false);

            return GetType(className);
        }

        private static Type GetType(string className)
        {
            // A name without an assembly part is looked up only in the calling assembly and
            // mscorlib. This overload returns null instead of throwing, hence the check.
            Type type = Type.GetType(className);

            if (type == null)
            {
                throw new ApplicationException(String.Format("Unable to get type object from name [{0}].", className));
            }

            return type;
        }
    }
}
