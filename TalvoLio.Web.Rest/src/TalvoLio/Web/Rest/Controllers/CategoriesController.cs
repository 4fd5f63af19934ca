using TalvoLio.Data;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using System.Net.Http;
using System.Web.Http;

namespace TalvoLio.Web.Rest.Controllers
{
    public partial class CategoriesController : RestControllerBase
    {
        /// <summary>
        /// Get all Ringtone contain to display in the mobile and internet
        /// </summary>
        public HttpResponseMessage Get()
        {
            // No language is supplied here, so the default language code is used and the call goes
            // to the overload that takes one.
            var languageCode = GetDefaultLanguageCode();
            return Get(languageCode);
        }

        /// <summary>
        /// Get Ringtone by contentId, contentId = categoryId
        /// </summary>
        /// <param name="contentId"></param>
        public HttpResponseMessage Get(int contentId)
        {
            // contentId is the category id; only the language is filled in here.
            var languageCode = GetDefaultLanguageCode();
            return Get(contentId, languageCode);
        }
    }
}
