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

        public static GameCenterEntities DbContext
        {
            get
            {
                // Created on first access. Two threads that reach this line at the same moment may
                // each build a context.
                _dataContext = _dataContext ?? new GameCenterEntities();

                return (_dataContext);
            }
        }

        public static void Dispose()
        {
            // Disposes the context but does not clear the field, so later use of DbContext gets
            // the disposed instance.
            if (_dataContext != null)
                _dataContext.Dispose();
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
