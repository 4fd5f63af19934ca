/*
 * Carries a charging outcome as a string ID code, a description and an optional HTTP status. The
 * constants list the ID codes. A new instance starts as ID_UNDEFINED with the description
 * "Undefined". Equality compares only ID and Description.
 */
using System.ComponentModel;
using System.Net;

namespace TalvoLio.Data.Models
{
	public class ChargingResponse
	{
		public const string ID_SUCCESS = "0";
		public const string ID_SUCCESS_DOWN_CHARGE = "2";
		/// <summary>
		/// Codes are plain strings, so callers compare them by text, not by number.
		/// </summary>
		public const string RESTORE_SUBSCRIPTION = "12";
		public const string ID_BALANCE_NOT_ENOUGH = "100000";
		public const string ID_PORTAL_CHARGING_NOT_FOUND = "100001";
		public const string ID_MSISDN_NOT_REGISTERED = "100002";
		public const string ID_MSISDN_OWNER_CHANGED = "100003";
		public const string ID_MSISDN_NOT_AVAILABLE = "100004";
		public const string ID_SUBSCRIPTION_TWO_WAY_BLOCKED = "100005";
		public const string ID_SYSTEM_OVERLOAD = "100006";
		public const string ID_ACCESS_DENIED = "100007";
		public const string ID_CANNOT_DEBIT = "100008";
		public const string ID_NOT_FOUND_RULE_FOR_DEBIT = "100009";
		public const string ID_SYSTEM_BUSY = "100010";
		public const string ID_UNDEFINED = "100011";
		public const string ID_UNDEFINED_WAITING_FOR_DN = "100012";
		public const string ID_ERROR_IN_RETURNED_PARAMETER = "100013";
		public const string ID_MSISDN_NOT_FOUND = "100014";
		public const string ID_CANNOT_GET_MSISDN = "100015";
		public const string ID_MSISDN_NOT_EXIST = "100016";
		public const string ID_NOT_FOUND_PACKAGE_REQUEST = "100017";
		public const string ID_REGISTER_FAIL_BECAUSE_MSISDN_HAS_SUBSCRIBED = "100018";
		public const string ID_CANCEL_FAIL_BECAUSE_MSISDN_WAS_NOT_EXIST = "100019";		
		public const string ID_REDIRECTING_TO_MPS = "100020";
		public const string ID_CHARGING_ACTION_INVALID_TO_PROCESS = "100021";
		public const string ID_WAITING_NOTIFICATION = "100022";
		public const string ID_MSISDN_SUBSPENDED = "100023";
		public const string MSISDN_HAS_BLACK_LIST_BY_VCGW = "100024";
		public const string ID_SUBSCRIPTION_NOT_EXPIRED = "100025";

		/// <summary>
		/// This is description text, not an ID code, though it sits among the codes.
		/// </summary>
		public const string Description_FWF_notCharged = "FWF not charged";
                
		/// <summary>
		/// This ID code continues the numbered sequence after 100025.
		/// </summary>
		public const string URPO_SERVICE_REQUEST_TIME_OUT = "100026";

		public ChargingResponse()
		{
			ID = ID_UNDEFINED;
			Description = "Undefined";
		}

		/// <summary>
		/// Is Equal if both description and ID equal.
		/// </summary>
		public override bool Equals(object other)
		{
			// `as` yields null for a null argument or a different type, and both cases return
			// false.
			ChargingResponse o2 = other as ChargingResponse;
			if (o2 == null) return false;
			// HttpStatusCode is not compared, so two responses that differ only in status are
			// equal.
			return  this.ID == o2.ID && this.Description == o2.Description;
		}

		/// <summary>
		/// DefaultValue is only metadata; the constructor is what actually sets ID.
		/// </summary>
		[DefaultValue(ID_UNDEFINED)]
		public string ID { get; set; }
		
		[DefaultValue(null)]
		public string Description { get; set; }
		
		[DefaultValue(null)]
		public HttpStatusCode? HttpStatusCode { get; set; }		
	}
}
