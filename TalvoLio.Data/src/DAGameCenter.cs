using System.Linq;
using log4net;

namespace TalvoLio.Data
{
    /// <summary>
    /// Holds one shared GameCenterEntities for the whole process.
    /// </summary>
    public static class DAGameCenter
    {
        private static GameCenterEntities _dataContext;
        private static readonly ILog log = LogManager.GetLogger(typeof(DAGameCenter));
        private static readonly object _contextLock = new object();

        public static GameCenterEntities DbContext
        {
            get
            {
                // Created on first access, under a lock so only one context is built.
                lock (_contextLock)
                {
                    _dataContext = _dataContext ?? new GameCenterEntities();

                    return (_dataContext);
                }
            }
        }

        public static void Dispose()
        {
            // Disposes the context and clears the field, so later use of DbContext gets
            // a new instance.
            lock (_contextLock)
            {
                if (_dataContext != null)
                    _dataContext.Dispose();
                _dataContext = null;
            }
        }

        /// <summary>
        /// Returns a deferred query that runs when it is enumerated, so the context must still be
        /// open at that point.
        /// </summary>
        public static IQueryable<UserProfile> GetProfile(
                this GameCenterEntities DbContext, string profileName)
        {
            var profile = from p in DbContext.UserProfiles
                          where p.Nickname == profileName
                          select p;

            return (profile);
        }
    }
}
