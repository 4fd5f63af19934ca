/*
 * Looks up the provider ID of one content row by its ID, using a PingEntities context that is
 * created and disposed within the call, and returns 0 when no row matches.
 */
using System.Linq;

namespace TalvoLio.Data
{
    public static class ContentDataAccess
    {
        public static int FindProviderOfContentId(int contentId)
        {
            int providerId = 0;

            using (var dataContext = new TalvoLio.Data.Ping.PingEntities())
            {
                var content = dataContext.Contents.Where(x => x.ID == contentId).FirstOrDefault();
                if (content != null)
                {
                    providerId = content.ProviderID;
                }
            }

            return providerId;
        }
    }
}
