using System.Net.Http;
using System.Web.Http;
using TalvoLio.Data;
using log4net.Core;
using Newtonsoft.Json.Linq;

namespace TalvoLio.Web.Rest.Controllers
{
    /// <summary>
    /// Content controller
    /// </summary>
    public partial class GameController : RestControllerBase
    {
        /// <summary>
        /// Returns the game detail
        /// </summary>
        /// <remarks>
        /// Response object contains the following property names and types:
        /// <table>
        /// <tr><td><b>Name</b></td><td><b>C# type</b></td><td><b>JavaScript type</b></td></tr>
        /// <tr><td>id</td><td>int</td><td>integer</td></tr>
        /// <tr><td>keyword</td><td>string</td><td>string</td></tr>
        /// <tr><td>keywordPrefix</td><td>string</td><td>string</td></tr>
        /// <tr><td>provider</td><td>string</td><td>string</td></tr>
        /// <tr><td>sender</td><td>string</td><td>string</td></tr>
        /// <tr><td>platform</td><td>string</td><td>string</td></tr>
        /// <tr><td>platformVersion</td><td>string</td><td>string</td></tr>
        /// <tr><td>deviceManufacturer</td><td>string</td><td>string</td></tr>
        /// <tr><td>deviceModel</td><td>string</td><td>string</td></tr>
        /// <tr><td>category</td><td>string</td><td>string</td></tr>
        /// <tr><td>studio</td><td>string</td><td>string</td></tr>
        /// <tr><td>name</td><td>string</td><td>string</td></tr>
        /// <tr><td>longDescription</td><td>string</td><td>string</td></tr>
        /// <tr><td>shortDescription</td><td>string</td><td>string</td></tr>
        /// <tr><td>copyright</td><td>string</td><td>string</td></tr>
        /// <tr><td>wap</td><td>string</td><td>string</td></tr>
        /// <tr><td>feature</td><td>string</td><td>string</td></tr>
        /// <tr><td>control</td><td>string</td><td>string</td></tr>
        /// <tr><td>help</td><td>string</td><td>string</td></tr>
        /// <tr><td>androidIntegration</td><td>bool</td><td>boolean</td></tr>
        /// </table>
        /// </remarks>
        /// <param name="contentId">Content ID</param>
        /// <returns>Content Detail</returns>
        public HttpResponseMessage Get(int contentId)
        {
            // Callers that give no language get the portal default. The response is built by the
            // Get(contentId, languageCode) overload, so both entry points return the same fields
            // listed above.
            var languageCode = GetDefaultLanguageCode();
            // Every field in the table comes from this call, so a change to the response shape
            // belongs in that overload.
            return Get(contentId, languageCode);
        } 
    }
}
