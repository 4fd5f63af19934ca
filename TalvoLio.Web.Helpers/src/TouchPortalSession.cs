/*
 * The root session object stored in ASP.NET session state. It bundles portal, authentication,
 * phone, user and tracking sub-sessions that are all built from the same workflow setting on
 * creation. Setting a non-empty Msisdn refreshes the user's subscription data from the database.
 * Construction reads the current HttpContext through the sub-sessions, so it needs a live request.
 */
namespace TalvoLio.Web.Helpers
{
    using System;
    using log4net;
    using TalvoLio.Data.Models;
    
    [Serializable]
    public class TouchPortalSession
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(TouchPortalSession));
        private string _msisdn;

        public TouchPortalSession(IWorkflowSetting setting)
        {
            var rdm = new Random();
            // A random non-negative number that tags this session's log lines. Nothing checks it
            // for uniqueness.
            ID = rdm.Next();

            log.DebugFormat("{0} - Create new session {1}", ID, RequestHelper.GetUAandIP());
            Portal = new PortalSession(setting);
            Authentication = new AuthenticationSession();
            // PhoneSession may look up a handset in the database here, and ActionTrackingSession
            // reads the current request URLs.
            Phone = new PhoneSession(setting);
            User = new UserSession(setting);
            Tracking = new ActionTrackingSession();
            AdvertisementAlreadyDisplayed = false;
        }

        public int ID { get; set; }

        public PortalSession Portal { get; set; }

        public AuthenticationSession Authentication { get; set; }
        
        public PhoneSession Phone { get; set; }

        public UserSession User { get; set; }
        
        public ActionTrackingSession Tracking { get; set; }

        public bool AdvertisementAlreadyDisplayed { get; set; }

        public string Msisdn
        {
            get
            {
                return _msisdn;
            }
            set
            {
                _msisdn = value;
                // A null or empty value is stored without a refresh, so the User data from any
                // earlier MSISDN stays in place.
                if (string.IsNullOrEmpty(_msisdn))
                {
                    return;
                }

                // Each non-empty assignment queries the subscription again, even when the value is
                // unchanged.
                User.Refresh(_msisdn);
            }
        }
    }
}
