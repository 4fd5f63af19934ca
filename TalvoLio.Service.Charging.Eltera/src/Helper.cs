/*
 * Turns responses from the generated MIA SOAP client into local status enums and into the
 * service's shared ChargingResponse model. GetStatusCode parses the numeric status of a
 * ChargeResponse or SubscriptionResponse into an enum. GetChargingResponse switches on that value,
 * logs the outcome with the msisdn, and builds the model: ID "0" for success, "100000" for a
 * billing failure, and the raw status text for other known codes. Any unmatched code raises
 * NotSupportedException.
 */
using System;
using TalvoLio.Service.Charging.Eltera.ElteraMia;
using log4net;

namespace TalvoLio.Service.Charging.Eltera
{
    /// <summary>
    /// Numeric values match the statusCode of a ChargeResponse, so GetStatusCode can parse its
    /// decimal text straight into a member.
    /// </summary>
    public enum ChargingStatusCode
    {
        Success = 0,
        ChargeError = 1,
        InvalidLoginOrInvalidApiParameters = 2,
        IntegrationError = 3,
        InternalSeverError = 4
    };

    /// <summary>
    /// Values are parsed from ChargeResponse.statusReasonCode by GetStatusReasonCode; nothing in
    /// this file branches on them.
    /// </summary>
    public enum StatusReasonCode
    {
        InvalidPartnerId = 100,
        InvalidPartnerServiceId = 101,
        InvalidLogin = 102,
        InvalidChannel = 103,
        UidIsInTheWrongFormat = 104,
        InvalidChargeAmount = 105,
        InvalidChargeDescription = 106,
        InvalidItemDescription = 107,
        InvalidItemCategory = 108,
        InvalidItemMetadataDescription = 109,
        UnknownSubscriber = 200,
        InsufficientCredit = 201,
        SubscriberIsBarred = 202,
        SubscriberIsNotRegistered = 203,
        CommunicationError = 204,
        ServerTimeout = 205
    }

    /// <summary>
    /// Values match the numeric SubscriptionResponse status; GetChargingResponse maps only 0 and
    /// 200 to the fixed IDs and passes the rest through as text.
    /// </summary>
    public enum SubscriptionStatusCode
    {
        Success = 0,
        AlreadySubscribed = 101,
        NotSubscribed = 102,
        InvalidSubscription = 103,
        InvalidPartnerIdAndOrLogin = 104,
        MissingUID = 105,
        BillingFailure = 200,
        InternalBillingFailure = 201,
    }

    /// <summary>
    /// Thrown when a subscription's state cannot be settled while MIA is renewing it; the msisdn
    /// goes into the message and is also kept on the Msisdn property.
    /// </summary>
    public class MiaRenewSubscription_StatusUndefined_Exception : ApplicationException
    {
        public MiaRenewSubscription_StatusUndefined_Exception(string msisdn)
            : base( string.Format("Mia is renewing subscription for Msisdn [{0}]. Subscription status cannot be defined now", msisdn))
        {
            Msisdn = msisdn;
        }

        public string Msisdn { get; set; }
    }

    static public class Helper
    {
        /// <summary>
        /// One logger shared by every extension method here, so all charging outcomes are logged
        /// under the Helper type.
        /// </summary>
        static readonly ILog log = LogManager.GetLogger(typeof(Helper));
        static public ChargingStatusCode GetStatusCode(this ChargeResponse response)
        {
            // Enum.Parse accepts a decimal string, and a number with no matching member still
            // parses rather than throwing: 7 gives (ChargingStatusCode)7, which
            // GetChargingResponse then rejects in its default branch.
            return (ChargingStatusCode)Enum.Parse(typeof(ChargingStatusCode), response.statusCode.ToString());
        }

        static public StatusReasonCode GetStatusReasonCode(this ChargeResponse response)
        {
            return (StatusReasonCode)Enum.Parse(typeof(StatusReasonCode), response.statusReasonCode.ToString());
        }

        static public SubscriptionStatusCode GetStatusCode(this SubscriptionResponse response)
        {
            // The int cast makes the parsed text the numeric code, so 101 becomes
            // AlreadySubscribed whatever StatusCode's own ToString would print.
            return (SubscriptionStatusCode)Enum.Parse(typeof(SubscriptionStatusCode), ((int)response.StatusCode).ToString());
        }

        static public Data.Models.ChargingResponse GetChargingResponse(this ChargeResponse response, string msisdn)
        {
            var code = GetStatusCode(response);
            switch (code)
            {
                case ChargingStatusCode.Success:
                    log.InfoFormat("Eltera Charge Success_ [{0}] [{1}] [{2}]", msisdn, response.statusCode.ToString(), response.statusMessage);
                    // ID "0" is the shared model's success marker, and the same value is used for
                    // subscription success below.
                    return new Data.Models.ChargingResponse
                    {
                        ID = "0",
                        Description = response.statusMessage
                    };
                case ChargingStatusCode.ChargeError:
                    log.InfoFormat("Eltera Charge BillingFailure_ [{0}] [{1}] [{2}]", msisdn, response.statusCode.ToString(), response.statusMessage);
                    // ID "100000" marks a billing failure, and the same value is used for
                    // SubscriptionStatusCode.BillingFailure below.
                    return new Data.Models.ChargingResponse
                    {
                        ID = "100000",
                        Description = response.statusMessage
                    };
                case ChargingStatusCode.InvalidLoginOrInvalidApiParameters:
                case ChargingStatusCode.IntegrationError:
                case ChargingStatusCode.InternalSeverError:
                    log.InfoFormat("Eltera Charge Fails other reason_ [{0}] [{1}] [{2}]", msisdn, response.statusCode.ToString(), response.statusMessage);
                    // For these codes the ID is the status code's own text; with statusCode 3
                    // (IntegrationError) and an int-like field, ID would be "3".
                    return new Data.Models.ChargingResponse
                    {
                        ID = response.statusCode.ToString(),
                        Description = response.statusMessage
                    };
                default:
                    // Reached only for numeric codes that Enum.Parse accepted but that match none
                    // of the five members.
                    throw new NotSupportedException(string.Format("[{0}] Not supported response [{1}] from Eltera MIA charging API.", msisdn, code));
            }
        }

        static public Data.Models.ChargingResponse GetChargingResponse(this SubscriptionResponse response, string msisdn)
        {
            var code = GetStatusCode(response);
            switch(code)
            {
                case TalvoLio.Service.Charging.Eltera.SubscriptionStatusCode.Success:
                    log.InfoFormat("Mia SubscriptionStatusCode Success [{0}] [{1}] [{2}]", msisdn, response.StatusCode.ToString(), response.StatusMessage);
                    return new Data.Models.ChargingResponse
                    {
                        ID = "0",
                        Description = response.StatusMessage
                    };
                case TalvoLio.Service.Charging.Eltera.SubscriptionStatusCode.BillingFailure:
                    log.InfoFormat("Mia SubscriptionStatusCode BillingFailure [{0}] [{1}] [{2}]", msisdn, response.StatusCode.ToString(), response.StatusMessage);
                    return new Data.Models.ChargingResponse
                    {
                        ID = "100000",
                        Description = response.StatusMessage
                    };
                case SubscriptionStatusCode.AlreadySubscribed :
                case TalvoLio.Service.Charging.Eltera.SubscriptionStatusCode.NotSubscribed:
                case TalvoLio.Service.Charging.Eltera.SubscriptionStatusCode.InvalidSubscription:
                case TalvoLio.Service.Charging.Eltera.SubscriptionStatusCode.InvalidPartnerIdAndOrLogin:
                case TalvoLio.Service.Charging.Eltera.SubscriptionStatusCode.MissingUID:
                case TalvoLio.Service.Charging.Eltera.SubscriptionStatusCode.InternalBillingFailure:
                    log.InfoFormat("Mia SubscriptionStatusCode Fails other reason [{0}] [{1}] [{2}]", msisdn, response.StatusCode.ToString(), response.StatusMessage);
                    // Here the ID is StatusCode's own ToString text, without the int cast that
                    // GetStatusCode applies.
                    return new Data.Models.ChargingResponse
                    {
                        ID = response.StatusCode.ToString(),
                        Description = response.StatusMessage
                    };
                default:
                    // Raised for numeric codes outside the eight defined members, such as 202.
                    throw new NotSupportedException(string.Format(" [{0}] - Not supported response [{1}] from Eltera MIA charging API.", msisdn, code));
            }
        }
    }
}
