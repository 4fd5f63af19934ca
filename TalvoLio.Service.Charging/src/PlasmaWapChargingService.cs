/*
 * Sends a push request for a subscription or download charge and returns a status that tells the
 * caller whether the outcome is final or still pending. Charge first filters on the action and
 * operator and then fires CreatePushRequest, whose reply is only logged. It finally picks a fixed
 * status code, which CreateResponse turns into a ChargingResponse.
 */
using System.Collections.Specialized;
using System.Web;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Helpers;

namespace TalvoLio.Service.Charging {
    using log4net;

    public class PlasmaWapChargingService {
        #region Data Member

        private static readonly ILog log = LogManager.GetLogger(typeof(PlasmaWapChargingService));

        /// <summary>
        /// Internal status codes. CreateResponse translates them into the string IDs and
        /// descriptions returned to callers.
        /// </summary>
        private const int SUCCESS = 0;
        private const int GENERAL_ERROR_CODE = 440;
        private const int INVALID_CHARGING_ACTION = 441;
        private const int WAITING_PROCESS = 999;
        #endregion

        public static ChargingResponse Charge(IWorkflowSetting portal, ISms sms, decimal chargingAmount,
            ChargingAction chargingAction,string telecomId){
            // Only two cases pass: Subscribe with any operator, and Download with any operator
            // other than the one id named in this condition. Download with that id gives 441,
            // which CreateResponse maps to ID "100021". Purchase or any other action always gives
            // 441, and no push is sent.
            if (chargingAction != ChargingAction.Subscribe && (chargingAction != ChargingAction.Download || (chargingAction == ChargingAction.Download && telecomId == "telkomsel"))){
                return CreateResponse(INVALID_CHARGING_ACTION);
            }
            // The push is sent before the response is chosen. Its reply does not change which code
            // is returned.
            CreatePushRequest(portal.ChargingApiConfiguration.SendMTUrl, telecomId, sms.Msisdn, sms.MessageText, sms.TransactionID);
            //WE HAVE TO RETURN A DIRECT STATUS CODE TO TOUCH TO PROCESS THE MESSAGE, 
            //BUT THE ACTUAL RESPONSE IS ONLY COMING ON PULL RESPONSE FUNCTIONALITY,
            //SO WE HAVE TO HARDCODE IT IF THE ACTION IS SUBSCRIBE WITH TELKOMSEL
            if (chargingAction == ChargingAction.Subscribe && telecomId == "telkomsel") {
                return CreateResponse(SUCCESS);
            }
            //OTHERWISE WE TELL TOUCH TO WAIT THE RESPONSE FROM PLASMA
            return CreateResponse(WAITING_PROCESS);
        }

        /// <summary>
        /// This method is public and can be called on its own. The gateway reply goes to the info
        /// log and is then discarded.
        /// </summary>
        public static void CreatePushRequest(string urlRequest,string telecomId,string msisdn,string messageText,int? transactionId)
        {
            log.DebugFormat("CreatePushRequest msisdn[{0}] transactionId[{1}] telecomId[{2}]", msisdn, transactionId, telecomId);
            var url = GetUrl(urlRequest,telecomId,msisdn,messageText,transactionId);
            string response = WebRequestHelper.SendRequestGetResponse(url);
            log.InfoFormat("CreatePushRequest response[{0}] url[{1}]", response, url);
        }

        /// <summary>
        /// The push id is the transactionId with a prefix: 42 becomes "PUSH_GALAKSI_42", and a null
        /// id leaves only the prefix. messageText goes into the collection without being encoded
        /// here.
        /// </summary>
        private static string GetUrl(string urlRequest, string telecomId, string msisdn, string messageText, int? transactionId) {
            var queryStrings = new NameValueCollection {               
                { "operator", telecomId }, 
                { "msisdn", msisdn },
                { "content", messageText },
                { "transactionId", "PUSH_GALAKSI_" + transactionId }
            };            
            var queryString = StringHelper.ToQueryString(queryStrings);
            var url = urlRequest + queryString;
            return url;
        }

        private static ChargingResponse CreateResponse(int statusCode)
        {
            switch (statusCode)
            {
                case SUCCESS:
                    return new ChargingResponse()
                               {
                                   ID = "0",
                                   Description = "Subscribe Success"
                               };

                //999 : WAITING RESPONSE FROM PLASMA
                case WAITING_PROCESS:
                    return new ChargingResponse()
                               {
                                   ID = "100012",
                                   Description = "Request being processed, please wait."
                               };
                
                case INVALID_CHARGING_ACTION:
                    return new ChargingResponse()
                               {
                                   ID = "100021",
                                   Description = "Invalid Charging Action"
                               };
                // Any code without its own case is echoed back as the ID. For example, 440 gives
                // ID "440" with the description "Request is invalid".
                default:
                    var description = "Request is invalid";
                    return new ChargingResponse()
                               {
                                    ID = statusCode.ToString(),
                                    Description = description
                               };        
            }
        }
    }
}
