/*
 * Base class for authorization managers that keeps the workflow setting and the
 * redirect-to-error-page flag. The public two-argument constructor matches the arguments
 * AuthorizationManagerFactory passes to Activator.CreateInstance.
 */
using TalvoLio.Data.Models;

namespace TalvoLio.Workflow
{
    public class AuthorizationManagerBase
    {
        protected IWorkflowSetting _iWorkflowSetting;
        protected bool _isRedirectToErrorPage { get;  set; }

        protected AuthorizationManagerBase() { }

        public AuthorizationManagerBase(IWorkflowSetting portal, bool IsRedirectToErrorPage)
        {
            _iWorkflowSetting = portal;
            _isRedirectToErrorPage = IsRedirectToErrorPage;
        }

        protected IWorkflowSetting WorkflowSetting
        {
            get { return _iWorkflowSetting; }
            set { _iWorkflowSetting = value; }
        }

    }
}
