/*
 * Answers a parameterless GET by passing the default language code to the other Get overload.
 */
using System.Net.Http;

namespace TalvoLio.Web.Rest.Controllers
{
    public partial class GroupsController : RestControllerBase
    {
        public HttpResponseMessage Get()
        {
            var languageCode = GetDefaultLanguageCode();
            return Get(languageCode);
        }
    }
}
