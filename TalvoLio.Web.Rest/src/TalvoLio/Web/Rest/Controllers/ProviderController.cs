using TalvoLio.Data;
using TalvoLio.Service.GalviTo;
using TalvoLio.Web.Rest.Helpers;

namespace TalvoLio.Web.Rest.Controllers
{
    /// <summary>
    /// Adds no members. All behaviour comes from RestControllerBase.
    /// </summary>
    public class ProviderController : RestControllerBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProviderController" /> class.
        /// </summary>
        public ProviderController()
        {
            
        }
    }
}
