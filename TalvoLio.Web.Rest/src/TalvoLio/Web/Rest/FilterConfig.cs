/*
 * Adds HandleErrorAttribute to every MVC action through the global filter collection.
 */
using System.Web;
using System.Web.Mvc;

namespace TalvoLio.Web.Rest
{
    public class FilterConfig
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            filters.Add(new HandleErrorAttribute());
        }
    }
}
