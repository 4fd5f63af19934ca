/*
 * Base class for partner postback tracking. FirePostBackRequest parses the tracking record's
 * request link through the subclass-supplied requestParam and, if needOrderId is set, loads an
 * order ID from the database. It then builds the postback link and inserts a placeholder
 * PostbackTracking row. Next it sends the HTTP request and maps the reply, through the subclass's
 * GetTrackingStatus, to a numeric ChargingResponse code. Finally it updates the row and returns
 * true only for code "1".
 */
using System;
using log4net;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using ActionTrackingType = TalvoLio.Data.Enums.ActionTrackingType;
using SubscriberTransactionType = TalvoLio.Data.Enums.SubscriberTransactionType;
using TalvoLio.Data.Ping;
using TalvoLio.Data.Models;
using TalvoLio.Helpers;
using TalvoLio.Tracking.Default;
using TalvoLio.Workflow;

namespace TalvoLio.Tracking.Default
{
    /// <summary>
    /// Base ITracking for all trackings
    /// Only changes must inherit
    /// </summary>
    public abstract class TrackingManager : ITracking
    {
        #region Private members

        private readonly ILog _log = LogManager.GetLogger(typeof(TrackingManager));

        #endregion

        protected TrackingManager() { }
        /// <summary>
        /// Stays "NotDefined" unless a subclass assigns it. It is written to the row's Partner
        /// column on update.
        /// </summary>
        protected string partnerName = "NotDefined";
        /// <summary>
        /// Must be assigned by the subclass constructor. The same instance is reused across calls,
        /// and its parsed state is overwritten each time.
        /// </summary>
        protected PartnerRequestParams requestParam;

        /// <summary>
        /// Determine if need to fire postback on this partner
        /// </summary>
        /// <param name="tracking">Tracking record</param>
        /// <param name="trackingStatus">Tracking status</param>
        /// <returns>True if required. False otherwise</returns>
        public abstract bool IsPostbackTrackingRequired(ActionTracking tracking, ActionTrackingType trackingStatus);

        /// <summary>
        /// Defines different statuses depends of response
        /// </summary>
        /// <param name="response">Response link</param>
        /// <returns>Postback response status</returns>
        protected abstract PostbackTrackingStatus GetTrackingStatus(string response);

        /// <summary>
        /// If OrderId is required
        /// </summary>
        protected bool needOrderId;

        /// <summary>
        /// Firing postback request
        /// </summary>
        /// <param name="tracking">Tracking record</param>
        /// <param name="trackingStatus">Tracking status</param>
        public virtual bool FirePostBackRequest(ActionTracking tracking, ActionTrackingType trackingStatus)
        {
            // Guards the subclass contract before any parsing or database work happens.
            if (requestParam == null)
            {
                throw new NullReferenceException("FirePostBackRequest: requestParam null. Need to be created in TrackingManager constructor");
            }

            // Re-parses on every call, so IsTrackingUrl and ClickID always reflect this tracking
            // record.
            requestParam.CheckRequestAndSetParameters(tracking.RequestLink);
            if (!requestParam.IsTrackingUrl)
            {
                _log.DebugFormat("requestParam.IsTrackingUrl[{0}]", requestParam.IsTrackingUrl);
                // A link without a click ID sends nothing and writes no postback row.
                return false;
            }

            if (needOrderId)
            {
                // OrderId is not cleared by CheckRequestAndSetParameters, so it is refreshed here
                // on each call.
                SetOrderIdFromDb(tracking);

                if (string.IsNullOrEmpty(requestParam.OrderId))
                {
                    // No order ID found means no postback is sent and no row is written.
                    return false;
                }
            }
                        
            var postbackLink = requestParam.CreatePostBackLink();
            // The row is inserted before the request. If sending throws, it stays with status 0
            // and "Undefined".
            var postbackTracking = LogPostbackTrackingInDb(tracking.PortalId, tracking.Id, postbackLink);
            var result = FirePostBackLink(postbackLink);

            // The same row object is updated in place with the partner name and the mapped status.
            return UpdatePostbackTrackingInDBfromResult(result, postbackTracking);
        }

        public PostBackRequestResult FirePostBackLink(string postBackLink)
        {
            _log.InfoFormat("Postback to {0}", postBackLink);

            // The raw response text is passed both to the subclass for classification and into the
            // stored description.
            var requestResult = WebRequestHelper.SendRequestGetResponse(postBackLink);
            var postbackTrackingStatus = GetTrackingStatus(requestResult);

            var chargingResponse = ConvertToChargingResponse(postbackTrackingStatus, requestResult);
            return new PostBackRequestResult(chargingResponse, postBackLink, partnerName);
        }

        /// <summary>
        /// Translates the subclass's status into a numeric code stored as a string. The codes are
        /// 1, 2, 4, 5 and 100 for the known cases, and only "1" counts as success later.
        /// </summary>
        private static ChargingResponse ConvertToChargingResponse(PostbackTrackingStatus postbackTrackingStatus, string response)
        {
            switch (postbackTrackingStatus)
            {
                case PostbackTrackingStatus.Ok:
                    return new ChargingResponse
                    {
                        ID = 1.ToString("G"),
                        Description = "Transaction notification is well recorded. Response: " + response
                    };
                case PostbackTrackingStatus.MobtagNotFound:
                    return new ChargingResponse
                    {
                        ID = 2.ToString("G"),
                        Description = "Mobtag was not set, check parameters sent. Retry possible. Response: " + response
                    };
                case PostbackTrackingStatus.CampaignActionIdNotNumeric:
                    return new ChargingResponse
                    {
                        ID = 4.ToString("G"),
                        Description =
                            "The value provided for the campaign_action_id is not a numeric value. Retry possible. Response: " +
                            response
                    };
                case PostbackTrackingStatus.ErrorMobtagFormat:
                    return new ChargingResponse
                    {
                        ID = 5.ToString("G"),
                        Description =
                            "The Mobtag was set but its format is invalid. Retry possible. Response: " + response
                    };
                case PostbackTrackingStatus.OrderIdAlreadyExist:
                    return new ChargingResponse
                    {
                        ID = 100.ToString("G"),
                        Description =
                            "The order_id value provided was already submitted. Update by a new one and retry. Response: " +
                            response
                    };
                // Every other status, including Undefined, maps to code 404.
                default:
                    return new ChargingResponse
                    {
                        ID = 404.ToString("G"),
                        Description = "Transaction notification failed. Response: " + response
                    };
            }
        }

        private static PostbackTracking LogPostbackTrackingInDb(int portalId, int actionTrackingId, string postbackLink)
        {
            // Partner, status 0 and "Undefined" are placeholders until
            // UpdatePostbackTrackingInDBfromResult overwrites them.
            var postbackTracking = new PostbackTracking
            {
                PortalId = portalId,
                ActionTrackingId = actionTrackingId,
                CreateDate = DateTime.Now,
                RequestLink = postbackLink,
                Partner = "Undefined",
                StatusId = 0,
                StatusDescription = PostbackTrackingStatus.Undefined.ToString()
            };

            DataAccess.LogPostbackTracking(postbackTracking);

            return postbackTracking;
        }

        /// <summary>
        /// Update Postback tracking in DB from result
        /// </summary>
        /// <param name="requestPostBackLink">Result after request</param>
        /// <param name="postbackTracking">Postback tracking record</param>
        /// <returns>True if success, false otherwise</returns>
        private static bool UpdatePostbackTrackingInDBfromResult(PostBackRequestResult requestPostBackLink, PostbackTracking postbackTracking)
        {
            postbackTracking.Partner = requestPostBackLink.PartnerName;
            // The string code is parsed back into an int for the StatusId column. For example,
            // "100" becomes 100.
            postbackTracking.StatusId = Convert.ToInt32(requestPostBackLink.PostbackResponse.ID);
            postbackTracking.StatusDescription = requestPostBackLink.PostbackResponse.Description;

            DataAccess.UpdatePostbackTracking(postbackTracking);

            // Compares against the string "1" produced by ConvertToChargingResponse for the Ok
            // status.
            return requestPostBackLink.PostbackResponse.ID == 1.ToString("G");
        }

        /// <summary>
        /// Set OrderId from SubscriberTransactions after getting in action tracking
        /// Required in some trackings
        /// </summary>
        /// <param name="tracking">Action Tracking record</param>
        private void SetOrderIdFromDb(ActionTracking tracking)
        {
            // FirePostBackRequest only calls this when needOrderId is true. Other callers get no
            // change to OrderId.
            if (!needOrderId) return;

            // Looks up, by portal and MSISDN, a MicroCharge subscriber-transaction ID to use as
            // the order ID. An empty result makes FirePostBackRequest return false.
            var val = DataAccess.GetSubscriberTransactionsLastIdByMsisdn(tracking.PortalId, tracking.Msisdn,
                SubscriberTransactionType.MicroCharge);
            requestParam.OrderId = val;
        }
    }
}
