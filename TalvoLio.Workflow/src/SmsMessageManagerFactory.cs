/*
 * Creates the portal's configured ISmsMessageManager by type name through its parameterless
 * constructor.
 */
using System;
using TalvoLio.Data.Models;

namespace TalvoLio.Workflow
{
    public static class SmsMessageManagerFactory
    {
        public static ISmsMessageManager Create(IWorkflowSetting portal)
        {
            Type t = Helper.GetType(portal.SmsMessageManager);
            return Activator.CreateInstance(t) as ISmsMessageManager;
        }
    }
}
