/*
 * Handles postback tracking for one partner: the manager decides which tracking statuses need a
 * postback and reads the partner's JSON reply, while the request-params class parses a request
 * link's query string and builds the postback URL. The manager holds a params instance in
 * requestParam. CheckRequestAndSetParameters must run before CreatePostBackLink, because the link
 * carries AffSub, and AffSub is only set once a link with both partnerreferer and aff_sub has been
 * parsed.
 */
using System;
using System.Configuration;
using TalvoLio.Data.Enums;
using ActionTrackingType = TalvoLio.Data.Enums.ActionTrackingType;
using TalvoLio.Data.Ping;
using log4net;
using Newtonsoft.Json.Linq;

namespace TalvoLio.Tracking.Galtevel
{
    public class TrackingManager : Default.TrackingManager
    {
        private readonly ILog _log = LogManager.GetLogger(typeof(TrackingManager));

        public TrackingManager()
        {
            partnerName = "Galtevel";
            needOrderId = false;
            requestParam = new PartnerRequestParams();
        }

        public override bool IsPostbackTrackingRequired(ActionTracking tracking, ActionTrackingType trackingStatus)
        {
            _log.DebugFormat("IsPostbackTrackingRequired: tracking.Remarks[{0}] trackingStatus[{1}]", tracking.Remarks,
                trackingStatus);

            // Only JS callback events and load completions need a postback; every other status
            // returns false.
            var isrequired = trackingStatus == ActionTrackingType.JsCallbackEvent ||
                             trackingStatus == ActionTrackingType.LoadCompletion;
            _log.DebugFormat("IsPostbackTrackingRequired: isrequired[{0}]", isrequired);

            return isrequired;
        }

        protected override PostbackTrackingStatus GetTrackingStatus(string response)
        {
            _log.DebugFormat("GetTrackingStatus[{0}]", response);

            if (!string.IsNullOrWhiteSpace(response))
            {
                try
                {
                    var json = JObject.Parse(response);
                    // Ok requires both code 0 and message "ok". Unparsable JSON, or a value that
                    // can't be cast, throws inside the try and ends as Undefined.
                    if ((int) json["code"] == 0 && (string) json["message"] == "ok")
                    {
                        return PostbackTrackingStatus.Ok;
                    }
                }
                catch
                {
                }
            }

            return PostbackTrackingStatus.Undefined;
        }
    }

    public class PartnerRequestParams : Default.PartnerRequestParams
    {
        private readonly ILog _log = LogManager.GetLogger(typeof(PartnerRequestParams));

        public string PartnerReferer { get; private set; }
        public string AffSub { get; private set; }
        public string SubId { get; private set; }

        public PartnerRequestParams() : base(false, string.Empty)
        {
            PartnerReferer = string.Empty;
            AffSub = string.Empty;
            SubId = string.Empty;
        }

        public override void CheckRequestAndSetParameters(string requestLink)
        {
            // Everything is reset first, so a blank, failing or incomplete link never leaves
            // values from an earlier call.
            IsTrackingUrl = false;
            PartnerReferer = string.Empty;
            AffSub = string.Empty;
            SubId = string.Empty;

            if (string.IsNullOrWhiteSpace(requestLink))
                return;

            var partnerReferer = string.Empty;
            var affSub = string.Empty;
            var subId = string.Empty;
            try
            {
                // Only the text after the first '?' is kept, so "page?partnerreferer=a&aff_sub=b"
                // yields the pairs partnerreferer=a and aff_sub=b.
                if (requestLink.Contains("?"))
                    requestLink = requestLink.Split('?')[1];

                foreach (var param in requestLink.Split('&'))
                {
                    var keyValue = param.Split('=');
                    // Keys match case-insensitively and unknown keys are skipped. A repeated key
                    // keeps its last value, and a matched key with no '=' throws on keyValue[1],
                    // which is logged and leaves the reset values.
                    switch (keyValue[0].ToLower())
                    {
                        case "partnerreferer":
                            partnerReferer = keyValue[1];
                            break;
                        case "aff_sub":
                            affSub = keyValue[1];
                            break;
                        case "subid":
                            subId = keyValue[1];
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                return;
            }

            // Both partnerreferer and aff_sub must be non-blank to mark a tracking URL; subid is
            // optional.
            if (!string.IsNullOrWhiteSpace(partnerReferer) && !string.IsNullOrWhiteSpace(affSub))
            {
                IsTrackingUrl = true;
                PartnerReferer = partnerReferer;
                AffSub = affSub;
                SubId = subId;
            }
        }

        public override string CreatePostBackLink()
        {
            var partnerApi = ConfigurationManager.AppSettings["GaltevelPartnerApi"];

            _log.Debug("PartnerAPI = " + partnerApi);

            // A base URL without '?' gets one appended, so "api/cb" becomes
            // "api/cb?transaction_id=" plus AffSub. A URL that already has '?' is used untrimmed,
            // and the parameter is appended directly after it.
            if (!partnerApi.Contains("?"))
            {
                partnerApi = string.Format("{0}?", partnerApi.Trim());
            }

            return string.Format("{0}transaction_id={1}", partnerApi, AffSub);
        }
    }
}
