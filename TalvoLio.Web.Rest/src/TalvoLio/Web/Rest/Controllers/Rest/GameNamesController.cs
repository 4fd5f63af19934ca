/*
 * Returns the texts of game names matching a keyword and handset for the current portal, using a
 * new data context per call.
 */
using TalvoLio.Data;
using System.Linq;
using System.Collections.Generic;

namespace TalvoLio.Web.Rest.Controllers.Rest
{
    public class GameNamesController : RestControllerBase
    {
        public IEnumerable<string> GetGamesByKeyword(string keyword, int handsetId)
        {
            using(var ctx = new TalvoLio.Data.Ping.PingEntities())
            {
                var names = ctx.GetGameNamesByKeyword(PortalId, keyword, handsetId).Select(n => n.Text);
                // ToList runs the deferred Select while the context is still open.
                return names.ToList();
            } 
        }
    }
}
