/*
 * Extension methods on the payment gateway's entity context and entities look up payment channels,
 * channel settings and price points, and carry an invoice through its charge steps. Most helpers
 * that change an invoice call SaveChanges on the context passed in right away, so each step is
 * stored on its own. CreateNewPendingPayment reads Price, Currency and PaymentChannel from the
 * invoice, so the channel and price must already be set. Coupon generation and transaction
 * notification split on whether the invoice has an in-app name: one acts only when it is blank,
 * the other only when it is present.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TalvoLio.PaymentGateway.Data.Enum;
using System.Linq.Expressions;
using TalvoLio.Data.Models;
using TalvoLio.Helpers;

namespace TalvoLio.PaymentGateway.Data
{
    public static class Extensions
    {
        /// <summary>
        /// Passed as the length argument to RedeemCodeHelper.Generate for every generated coupon.
        /// </summary>
        private const int RedeemCodeLength = 16;
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(Extensions));

        public enum InvoiceStatusEnum { Pending = 1, Completed = 2, Failed = 3 };
        /// <summary>
        /// Filter compares these member names as text with UsersRole.Role, so they must match the
        /// stored role strings exactly.
        /// </summary>
        public enum UserTypeEnum { Merchant, User };
        public enum InvoiceTypesEnum { Single = 1, Weekly = 2, Monthly = 3 };

        /// <summary>
        /// Returns a deferred query that keeps users whose role text equals the enum name, for
        /// example "Merchant".
        /// </summary>
        public static IQueryable<User> Filter(this IQueryable<User> source, UserTypeEnum userType)
        {
            // The name is taken outside the query so the provider compares Role with a plain
            // string value.
            var value = userType.ToString();
            return from o in source
                   where o.UsersRole.Role == value
                   select o;
        }

        public static void Log(this ISms sms)
        {
        }

        public static void Update(this ISms sms)
        {
        }

        /// <summary>
        /// Keeps only the identity's channels whose ID appears in allowedNetworks. If an affiliate
        /// code equals AID, order comes from that affiliate's priorities; otherwise it comes from
        /// each channel's own priority.
        /// </summary>
        public static IEnumerable<PaymentChannel> GetPaymentChannels(
            this MobileNetworkIdentity source,
            String AID,
            IEnumerable<PaymentChannel> allowedNetworks)
        {

            if (source.AffiliatesCodes.Any((e) => e.Code == AID))
            {
                // Any above ensures at least one matching code, but Single still throws if two
                // codes equal AID.
                var sortedAffiliates = source.AffiliatesCodes.Single((e) => e.Code == AID).Affiliates.OrderBy(e => e.Priority).AsEnumerable();
                var paymentChannelIntersect = source.PaymentChannels.Where((e) => allowedNetworks.Any((b) => b.ID == e.ID));
                // The join drops allowed channels that have no affiliate entry and yields a
                // channel once per entry that points at it. Example: entries (priority 2, channel
                // 7) and (priority 1, channel 3), both allowed, give channel 3 then channel 7.
                return sortedAffiliates.Join(paymentChannelIntersect, (aid) => aid.PaymentChannelID, (p) => p.ID, (aid, p) => new { list = aid, channel = p })
                    .OrderBy((e) => e.list.Priority).Select(e => e.channel);
            }
            else
            {
                return source.PaymentChannels.Where((e) => allowedNetworks.Any((b) => b.ID == e.ID)).OrderBy(e => e.Priority);
            }
        }


        /// <summary>
        /// Adds the key with an empty value to the in-memory collection only; nothing is saved
        /// here.
        /// </summary>
        public static void AddSettingIfNotExist(this PaymentChannel paymentChannel, EnumPaymentChannelSetting setting)
        {
            String settingStr = setting.ToString();

            if (!paymentChannel.PaymentChannelSettings.Any((PaymentChannelSetting e) => e.Key == settingStr))
            {
                PaymentChannelSetting paymentChannelSetting = new PaymentChannelSetting();
                paymentChannelSetting.Key = settingStr;
                paymentChannelSetting.Value = "";
                paymentChannel.PaymentChannelSettings.Add(paymentChannelSetting);
            }
        }

        /// <summary>
        /// Looks the setting up by the enum member's name.
        /// </summary>
        public static String GetPaymentChannelSettingValue(this PaymentChannel paymentChannel, EnumPaymentChannelSetting setting)
        {
            String settingStr = setting.ToString();
            return GetPaymentChannelSettingValue(paymentChannel, settingStr);
        }

        public static String GetPaymentChannelSettingValue(this PaymentChannel paymentChannel, string setting)
        {
            log.DebugFormat("paymentChannelSetting Key [{0}]",setting);
            // A missing key logs a warning and returns null, so callers must handle null;
            // SingleOrDefault throws if two settings share the key.
            PaymentChannelSetting paymentChannelSetting = paymentChannel.PaymentChannelSettings.SingleOrDefault(e => e.Key == setting);
            if (paymentChannelSetting == null)
            {
                log.WarnFormat("paymentChannelSetting Key [{0}] does not exist", setting);
                return null;
            }
            return paymentChannelSetting.Value;
        }

        public static string GetSetting(this PaymentChannel channel, string key)
        {
            return channel.GetPaymentChannelSettingValue(key);
        }

        /// <summary>
        /// Opens its own context and copies only Remark onto the stored row, so other edits on the
        /// passed invoice are not saved by this call; Single throws if no row has that ID.
        /// </summary>
        public static void UpdateInDB(this Invoice downloadTransaction)
        {
            using (var dc = new PaymentGatewayEntities())
            {
                var up = dc.Invoices.Single(e => e.ID == downloadTransaction.ID);
                up.Remark = downloadTransaction.Remark;
                dc.SaveChanges();
            }
        }

        /// <summary>
        /// Acts only on invoices without an in-app name whose RedeemCode equals "E", and replaces
        /// that value with a generated code that expires one year from now in local time.
        /// </summary>
        public static void GenerateCoupon(this PaymentGatewayEntities dc, Invoice invoice, String baseUrl)
        {

            if (string.IsNullOrWhiteSpace(invoice.InAppName))
            {
                if (invoice.RedeemCode == "E")
                {
                    var application = dc.Applications.SingleOrDefault(a => a.ID == invoice.ApplicationID);
                    if (application == null) throw new Exception();
                    var now = DateTime.Now.AddYears(1);
                    string appID = application.CouponAppID;
                    var p = dc.ApplicationPricePointsMaps.FirstOrDefault(a => a.ApplicationId == invoice.ApplicationID && a.PricePointId == invoice.PricePointID);
                    // Throws when there is no price-point map row for the application and price
                    // point, or when its InAppCurrency is null; that value is cast to int for the
                    // generator.
                    if (p == null || p.InAppCurrency == null) throw new Exception();
                    string code = RedeemCodeHelper.Generate(baseUrl, appID, (int)(p.InAppCurrency), RedeemCodeLength, invoice.ID.ToString(), now);
                    log.InfoFormat("GenerateCoupon[{0}] invoiceId[{1}]", code, invoice.ID);
                    // An empty code leaves RedeemCode unchanged, yet SaveChanges still runs.
                    if (!String.IsNullOrEmpty(code))
                    {
                        invoice.RedeemCode = code;
                    }

                    dc.SaveChanges();

                }
            }
        }

        /// <summary>
        /// Runs only for invoices with an in-app name, and only when the application has an
        /// ApiConnection; Status is always sent as "true".
        /// </summary>
        public static void NotifyTransaction(this PaymentGatewayEntities dc, Invoice invoice)
        {
            if (string.IsNullOrWhiteSpace(invoice.InAppName)) return;


            var api = invoice.Application.ApiConnection;
            if (api != null)
            {
                var parameter = new Dictionary<string, string>()
                        {
                            { "PlayerId",invoice.InAppName ?? "" },
                            { "ServerId",invoice.AppServer ?? "" },
                            { "TransactionId",invoice.ID.ToString()},
                            { "Status","true" },
                            { "PricePointCode",invoice.PricePoint.Code},
                            { "TransRef",invoice.TransRef ?? ""}
                        };

                // PricePointID.Value throws if the invoice has no price point; Amount becomes "0"
                // when no map row or no in-app currency is found.
                var al = invoice.Application.ApplicationPricePointsMaps.SingleOrDefault(c => c.PricePointId == invoice.PricePointID.Value);
                var amount = al != null && al.InAppCurrency.HasValue ? al.InAppCurrency.Value.ToString() : "0";
                parameter.Add("Amount", amount);

                api.SendRequestThenCompareAndLog(parameter, dc);
            }
        }

        /// <summary>
        /// Only an invoice whose MobileNetworkIdentityID equals 5 is changed and saved; any other
        /// value is left as it is.
        /// </summary>
        public static void OverrideDefaultMobileNetworkIdentity(this PaymentGatewayEntities dc, Invoice chargetransaction, int defaultMobileNetworkIdentity)
        {
            //store.MobileNetworkIdentity not in current merchant, use hard code default mode instead
            if (chargetransaction.MobileNetworkIdentityID == 5)
            {
                log.DebugFormat("OverRideMobileNetworkIdentityIDIfDefault id[{0}] use Default[{1}]", chargetransaction.ID, defaultMobileNetworkIdentity);
                chargetransaction.MobileNetworkIdentityID = defaultMobileNetworkIdentity;
                dc.SaveChanges();
            }
        }

        /// <summary>
        /// Both checks must pass, so an invoice that already has either an MSISDN or a channel is
        /// left untouched and nothing is saved.
        /// </summary>
        public static void SetTransactionMsisdnAndChannel(this PaymentGatewayEntities dc, Invoice chargeTransaction, String msisdn, Int32 paymentChannelId)
        {
            if (String.IsNullOrWhiteSpace(chargeTransaction.Msisdn))
            {
                // The channel and MSISDN are set only once, on an invoice that has neither yet.
                // The msisdn argument is stored as the invoice's MSISDN.
                if (chargeTransaction.PaymentChannelID == null)
                {
                    chargeTransaction.Msisdn = msisdn;
                    chargeTransaction.PaymentChannelID = paymentChannelId;
                    dc.SaveChanges();
                }
            }
        }

        /// <summary>
        /// The map price is multiplied by one plus taxPoint: a PriceAmount of 100 with 0.07 gives
        /// 107. With no matching map, the price is saved as 0.
        /// </summary>
        public static void SetTransactionPriceAndCurrency(this PaymentGatewayEntities dc, Invoice chargeTransaction, decimal taxPoint = 0 /** ex 0.07 **/)
        {
            log.DebugFormat("SetTransactionPriceAndCurrency id[{0}] ", chargeTransaction.ID);
            // SingleOrDefault throws if more than one map row has the same channel, price point
            // and currency.
            var map = dc.PaymentChannelPricePointsMaps.SingleOrDefault(e => e.PaymentChannelId == chargeTransaction.PaymentChannelID && e.PricePointId == chargeTransaction.PricePointID && e.CurrencyId == chargeTransaction.CurrencyID);
            decimal price = map != null ? map.PriceAmount : 0;
            price *= (1m + taxPoint);
            chargeTransaction.Price = price;
            dc.SaveChanges();
        }

        /// <summary>
        /// Price.Value throws if the price has not been set; the new unpaid payment is saved before
        /// it is returned.
        /// </summary>
        public static Payment CreateNewPendingPayment(this PaymentGatewayEntities dc, Invoice chargeTransaction)
        {
            Payment payment = new Payment();
            payment.CreateDate = DateTime.Now;
            payment.Price = chargeTransaction.Price.Value;
            payment.CurrencyAbb = chargeTransaction.Currency.Abbreviation;
            payment.PaymentChannelCode = chargeTransaction.PaymentChannel.Code;
            payment.IsPaid = false;
            payment.InvoiceID = chargeTransaction.ID;
            dc.Payments.AddObject(payment);
            dc.SaveChanges();
            return payment;
        }

        /// <summary>
        /// Needs an exact amount match among activated rows; with no match FirstOrDefault returns
        /// 0, not an error.
        /// </summary>
        public static int GetPricePoint(this PaymentGatewayEntities dc, Invoice chargeTransaction, decimal amount)
        {
            return
                (from m in dc.PaymentChannelPricePointsMaps
                 where
                     m.PaymentChannelId == chargeTransaction.PaymentChannelID
                     && m.CurrencyId == chargeTransaction.CurrencyID
                     && m.PriceAmount == amount
                     && m.IsActivated
                 select m.PricePointId).FirstOrDefault();
        }

        /// <summary>
        /// Picks the activated price point whose amount is closest to amount divided by rate:
        /// amount 300 with rate 3 targets 100, so 90 beats 120. Returns 0 when the channel and
        /// currency have no activated rows.
        /// </summary>
        public static int GetNearestPricePoint(
            this PaymentGatewayEntities dc,
            Invoice chargeTransaction,
            decimal amount,
            decimal rate)
        {
            var query = from m in dc.PaymentChannelPricePointsMaps
                        where m.PaymentChannelId == chargeTransaction.PaymentChannelID && m.CurrencyId == chargeTransaction.CurrencyID && m.IsActivated
                        orderby Math.Abs(m.PriceAmount - amount / rate)
                        select m;
            PaymentChannelPricePointsMap pricepoint = query.FirstOrDefault();
            if (pricepoint == null)
            {
                return 0;
            }
            else
            {
                return pricepoint.PricePointId;
            }
        }

        /// <summary>
        /// Returns the activated row with the highest price not above amount, or null: amount 100
        /// with rows of 50, 99 and 150 yields 99.
        /// </summary>
        public static PaymentChannelPricePointsMap GetNearestPricePoint(this PaymentGatewayEntities dc, Invoice chargeTransaction, decimal amount)
        {

            var query = from m in dc.PaymentChannelPricePointsMaps
                        where m.PaymentChannelId == chargeTransaction.PaymentChannelID
                            && m.CurrencyId == chargeTransaction.CurrencyID
                            && m.IsActivated
                            && m.PriceAmount <= amount //returned payment should be less than original price
                        select m;
            PaymentChannelPricePointsMap pricepoint = query.OrderByDescending(m => m.PriceAmount).FirstOrDefault();
            return pricepoint;
        }
    }
}
