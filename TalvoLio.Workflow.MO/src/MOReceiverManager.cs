/*
 * Chooses and builds the MO receiver for a portal by reflection. The portal's MsisdnManager name
 * picks an assembly-qualified receiver class name, and certain portal IDs then replace that
 * choice. Helper.GetType resolves the name, and Activator builds the instance, passing the portal
 * to its constructor.
 */
using System;
using System.Web;
using TalvoLio.Data.Models;
using log4net;

namespace TalvoLio.Workflow.MO
{
    public static class MOReceiverManager
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof (MOReceiverManager));

        public static IMOReceiver Create(IWorkflowSetting portal)
        {
            string className;
            switch (portal.MsisdnManager)
            {
                case "TalvoLio.Workflow.Norrodor.MsisdnManager, TalvoLio.Workflow.Norrodor":
                    // Under the Norrodor manager, portal 393 alone gets the Fendalio receiver.
                    if (portal.ID == 393)
                    {
                        className = "TalvoLio.Workflow.MO.Fendalio.MOReceiver, TalvoLio.Workflow.MO.Fendalio";
                        break;
                    }
                    className = "TalvoLio.Workflow.MO.Norrodor.MOReceiver, TalvoLio.Workflow.MO.Norrodor";
                    break;
                case "TalvoLio.Workflow.ZENLARIX.MsisdnManager, TalvoLio.Workflow.ZENLARIX":
                    className = "TalvoLio.Workflow.MO.ZENLARIX.MOReceiver, TalvoLio.Workflow.MO.ZENLARIX";
                    break;
				case "TalvoLio.Workflow.Cydevo.MsisdnManager, TalvoLio.Workflow.Cydevo":
                    className = "TalvoLio.Workflow.MO.Cydevo.MOReceiver, TalvoLio.Workflow.MO.Cydevo";
                    break;
                // Velrania portals share the Cydevo receiver.
                case "TalvoLio.Workflow.Velrania.MsisdnManager, TalvoLio.Workflow.Velrania":
                    className = "TalvoLio.Workflow.MO.Cydevo.MOReceiver, TalvoLio.Workflow.MO.Cydevo";
                    break;

				case "TalvoLio.Workflow.GalviTo.MsisdnManager, TalvoLio.Workflow.GalviTo":
					className = "TalvoLio.Workflow.MO.GalviTo.MOReceiver, TalvoLio.Workflow.MO.GalviTo";
					break;
                // Unknown manager names, and a null one, fall to the Default receiver.
                default:
                    className = "TalvoLio.Workflow.MO.Default.MOReceiver, TalvoLio.Workflow.MO.Default";
                    break;
            }
            // These ID checks run after the switch and override it, whatever MsisdnManager says;
            // for example, portal 411 gets the SYSALIX receiver even under the Norrodor manager.
            if (portal.ID == 387)
            {
                className = "TalvoLio.Workflow.MO.SelvaFen.MOReceiver, TalvoLio.Workflow.MO.SelvaFen";
            }
            else if (portal.ID == 411)
            {
                className = "TalvoLio.Workflow.MO.SYSALIX.MOReceiver, TalvoLio.Workflow.MO.SYSALIX";
            }
            else if (portal.ID == 419)
            {
                className = "TalvoLio.Workflow.MO.SOLVEDEX.MOReceiver, TalvoLio.Workflow.MO.SOLVEDEX";
            }
            else if (portal.ID == 418)
            {
                className = "TalvoLio.Workflow.MO.BriroVia.MOReceiver, TalvoLio.Workflow.MO.BriroVia";
            }
            Log.DebugFormat("Creating type: {0}", className);
            Type type = Helper.GetType(className);
            Log.DebugFormat("Type created: {0}", type);
            // The chosen class needs a public constructor accepting the portal, or
            // Activator.CreateInstance throws.
            object instance = Activator.CreateInstance(type, portal);
            // The as cast yields null, rather than throwing, when the created type does not
            // implement IMOReceiver, and that null is what gets returned.
            var moReceiver = instance as IMOReceiver;
            Log.DebugFormat("MOReceiver created: {0}", moReceiver);

            return moReceiver;
        }

    }
}
