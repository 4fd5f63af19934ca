/*
 * Carries lists of game image URLs and game detail URLs for a subscription view.
 */
using System.Collections.Generic;

namespace TalvoLio.Web.Rest.ViewModel
{
    public class ViewModelSubscribeTopFeatures
    {
		public List<string> GameImageUrls { get; set; }
        public List<string> GameDetailUrls { get; set; }
    }
}
