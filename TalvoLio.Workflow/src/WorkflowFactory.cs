/*
 * Creates the portal's configured workflow type by name, passing the portal setting to its
 * constructor.
 */
using System;
using TalvoLio.Data.Models;

namespace TalvoLio.Workflow
{
    public static class WorkflowFactory
    {
        public static IWorkflow Create(IWorkflowSetting portal)
        {
            Type t = Helper.GetType(portal.Workflow);
            return Activator.CreateInstance(t, portal) as IWorkflow;
        }
    }
}
