/*
 * Web API endpoint that records a portal payment by creating a pending subscription and its first
 * subscriber transaction for portal 419, using the uid as the subscription's email key. When stat
 * is false, nothing is written and the call still answers OK with (1, "Success"). An existing
 * subscription for the uid or a blocked number returns 403. Any exception is logged and returned
 * as 500 with its message.
 */
using System;
using System.Net;
using System.Net.Http;

namespace TalvoLio.Web.Rest.Controllers.Api
{
	public class PortalPaymentController : RestControllerBase
    {
		private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(typeof(PortalPaymentController));

		public HttpResponseMessage Post(string uid, int tid, bool stat, string pcode, int amount)
        {
			try
			{
				using (var db = new Data.Ping.PingEntities())
				{
					Log.DebugFormat("User [{0}], Value [{1}], TransId [{2}], Status [{3}], PriceCode [{4}] Msisdn[{5}]", uid, amount, tid, stat, pcode, Msisdn);
					if (stat)
					{
						//check for subs exist
						if (Data.DataAccess.GetSubscriptionByEmail(419, uid) == null)
						{
							// A missing or empty Msisdn is both checked for blocking and stored as
							// "0", so every such caller is judged by that single value.
							var msisdn = string.IsNullOrEmpty(Msisdn) ? "0" : Msisdn;

							if (!Data.DataAccess.IsMsisdnBlocked(419, msisdn))
							{
								//Create Subscription
								var subs = Data.DataAccess.CreateSubscription(419, msisdn, 0, Data.Enums.SubscriptionType.NotDefined, Data.Enums.SubscriptionMethod.Portal, Data.Enums.SubscriptionStatus.PendingOnDispatch, DateTime.Now, uid);

								//Get Price
								var subsPrice = Data.DataAccess.GetSubscriptionPrice(419, (int)subs.SubspType, subs.Msisdn, false, false);

								//Create Subscription Transaction
								var subsTrans = Data.DataAccess.CreateSubscriberTransaction(subs, subsPrice, 1, "TransID [" + tid + "]", 419, DateTime.Now);

								Log.DebugFormat("SubsId[{0}] SubsTransId[{1}] Msisdn[{2}] User[{3}]", subs.ID, subsTrans.ID, msisdn, uid);
							}
							else
							{
								//Blocked Number
								return Request.CreateErrorResponse(HttpStatusCode.Forbidden, "Your Number Is Not Allowed");
							}
						}
						else
						{
							//Subs exist with the email address
							return Request.CreateErrorResponse(HttpStatusCode.Forbidden, "Subscription Already Exist");
						}
					}
				}

				return Request.CreateResponse(HttpStatusCode.OK, new Tuple<int, string>(1, "Success"));
			}
			catch (Exception ex)
			{
				Log.Error("Portal Payment API Failed!", ex);
				return Request.CreateErrorResponse(HttpStatusCode.InternalServerError, ex.Message);
			}
        }
    }
}
