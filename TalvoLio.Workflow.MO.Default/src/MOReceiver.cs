/*
 * Stores the workflow setting passed to the constructor in a protected field that this partial
 * class and its subclasses can read.
 */
using TalvoLio.Data.Models;
using System.Web.Mvc;
using System.Web;

namespace TalvoLio.Workflow.MO.Default
{
    public partial class MOReceiver:IMOReceiver
    {

        protected IWorkflowSetting _portal;

        public MOReceiver(IWorkflowSetting setting)
        {
            _portal=setting;
        }
    }
}
