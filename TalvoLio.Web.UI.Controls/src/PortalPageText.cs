/*
 * Writes a stored text, looked up by portal, page URL without culture, key and current neutral
 * culture, directly into the page output. Fallback is allowed by default, and specific cultures
 * are rejected.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;
using TalvoLio.Data;
using TalvoLio.Web.Helpers;
using log4net;

namespace TalvoLio.Web.UI.Controls {
    public class PortalPageText: WebControl {
        private static readonly ILog log = LogManager.GetLogger(typeof (PortalPageText));

        public PortalPageText() {
            IsAllowFallback = true;
        }

        public int PortalId { get; set; }

        public string Key { get; set; }

        [DefaultValue(true)]
        public bool IsAllowFallback { get; set; }

        protected override void Render(HtmlTextWriter writer) {
            // WebControl writes its own begin and end tags here, so the looked-up text is written
            // after that element rather than inside it.
            base.Render(writer);
            // A specific culture such as fr-FR throws NotSupportedException, while a neutral one
            // such as fr passes.
            if (!CultureInfo.CurrentCulture.IsNeutralCulture) {
                throw new NotSupportedException(string.Format("Specific culture [{0}] is not supported.", CultureInfo.CurrentCulture.Name));
            }
            string url = RequestHelper.GetUrlWithNoCulture(RequestHelper.GetUrl(), CultureInfo.CurrentCulture);
            string text = DataAccess.GetText(PortalId, url, Key, CultureHelper.GetNeutralCultureName(CultureInfo.CurrentCulture), IsAllowFallback);

            writer.Write(text);
        }
    }
}
