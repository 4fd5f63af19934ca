/*
 * Builds the SMS bodies, short codes and charge URLs for several payment channels from a channel's
 * key/value settings, its price-point maps and an invoice. Most lookups go through LINQ Single, so
 * a missing or duplicated setting key throws rather than yielding a default. Zing Mobile bodies
 * join a network-dependent prefix from GetCode, a per-price-point channel setting and the invoice
 * ID. The URL builders fill a channel-supplied template with the invoice ID, a hex SHA-1 hash of
 * the invoice creation date and a language.
 */
using TalvoLio.Helpers;
using System.Linq;
using TalvoLio.PaymentGateway.Data;
using log4net;
using System;

namespace TalvoLio.PaymentGateway.Data
{
public static class UrlExtensions
{
	private static readonly ILog log = LogManager.GetLogger(typeof(UrlExtensions));
    /// <summary>
    /// Formats the short code setting for this network through GetShortCode.
    /// </summary>
    public static string GetZingMobileShortCode(this PaymentChannel paymentChannel, MobileNetworkIdentity mobileNetwork)
    {
		log.DebugFormat("GetZingMobileShortCode mobileNetwork[{0}]", mobileNetwork.ID);
		return string.Format("{0}", paymentChannel.GetShortCode(mobileNetwork));
    }

    /// <summary>
    /// The body is prefix + price-point code + space + invoice ID. For example, a network failing
    /// the GetCode test with price point EUP049 gives "5M {0} {1}", then "5M &lt;Code_EUP049
    /// setting&gt; &lt;ID&gt;".
    /// </summary>
    public static string GetZingMobileSmsBody(this PaymentChannel paymentChannel, Invoice chargeTransaction, PricePoint pricePoint, MobileNetworkIdentity mobileNetwork)
    {
		log.DebugFormat("GetZingMobileSMS");

		// GetCode's results end in a space, which separates the prefix from the price-point code.
		string code = GetCode(mobileNetwork, pricePoint);
		string format = code + "{0} {1}";
		log.DebugFormat("GetZingMobileSMS format [{0}]", format);
		return string.Format(format, paymentChannel.GetZingMobilePricePointCode(pricePoint), chargeTransaction.ID);
	}

    /// <summary>
    /// Viettel gets the whole price with the application code after it; other telcos get the price
    /// divided by 1000. For example, Price 20000 with code "ABC" and ID 7 gives "MW 20000 ABC NAP
    /// 7" or "MW ABC NAP20 7".
    /// </summary>
    public static string GetOnePaySmsBody(string telco,string applicationCode, Invoice chargeTransaction)
    {
        switch (telco)
        {
            case "viettel":
                string xformatViettel = "MW {0} " + applicationCode + " NAP {1}";
                return string.Format(xformatViettel,
                    Convert.ToInt32(chargeTransaction.Price.Value),
                    chargeTransaction.ID);
            default:
                string xformat = "MW " + applicationCode + " NAP{0} {1}";
                // Integer division truncates, so 20500 becomes 20.
                return string.Format(xformat,
                    Convert.ToInt32(chargeTransaction.Price.Value) / 1000,
                    chargeTransaction.ID);
        }
    }

    /// <summary>
    /// Same layout as GetOnePaySmsBody, with the application code fixed.
    /// </summary>
    public static string GetVNPTSmsBody(string telco, Invoice chargeTransaction)
    {
        switch (telco)
        {
            case "viettel":
                string xformatViettel = "MW {0} 8E2 NAP {1}";
                return string.Format(xformatViettel,
                    Convert.ToInt32(chargeTransaction.Price.Value),
                    chargeTransaction.ID);
            default:
                string xformat = "MW 8E2 NAP{0} {1}";
                return string.Format(xformat,
                    Convert.ToInt32(chargeTransaction.Price.Value)/1000,
                    chargeTransaction.ID);
        }
    }

    /// <summary>
    /// Chooses a prefix from the network's country/network code pair and the price-point code. Each
    /// table has its own fallback for unlisted codes, so the result is never null.
    /// </summary>
    private static string GetCode(MobileNetworkIdentity mobileNetwork, PricePoint pricePoint)
    {
		bool isCydevo = mobileNetwork.MobileCountryCode == 510 && mobileNetwork.MobileNetworkCode == 1;
		if (isCydevo)
		{
			switch (pricePoint.Code)
			{
				case "EUP010":
					return "Z01 ";
				case "EUP019":
					return "Z02 ";
				case "EUP029":
					return "Z03 ";
				case "EUP049":
					return "Z05 ";
				case "EUP099":
					return "Z11 ";
				case "EUP149":
					return "Z16 ";
				case "EUP199":
					return "Z22 ";
				case "EUP249":
					return "Z27 ";
				case "EUP399":
					return "Z40 ";
				case "EUP499":
					return "Z49 ";
				case "EUP699":
					return "Z66 ";
				case "EUP999":
					return "Z99 ";
				default:
					return "ZX ";
			}
		}
		else
		{
			switch (pricePoint.Code)
			{
				case "EUP010":
					return "1M ";
				case "EUP019":
					return "2M ";
				case "EUP029":
					return "3M ";
				case "EUP049":
					return "5M ";
				case "EUP099":
					return "11M ";
				case "EUP149":
					return "16M ";
				case "EUP199":
					return "22M ";
				case "EUP249":
					return "27M ";
				case "EUP399":
					return "40M ";
				case "EUP499":
					return "49M ";
				case "EUP699":
					return "66M ";
				case "EUP999":
					return "99M ";
				default:
					return "XM ";
			}
		}
	}

    private static string GetZingMobilePricePointCode(this PaymentChannel paymentChannel, PricePoint pricePoint)
    {
		log.DebugFormat("GetZingMobilePricePointCode Code [{0}]", pricePoint.Code);

		// The setting key is "Code_" plus the price-point code, e.g. "Code_EUP099".
		return (paymentChannel.PaymentChannelSettings.Single(e => e.Key == "Code_" + pricePoint.Code)).Value;
    }

    public static string GetPricePointAmount(this PaymentChannel paymentChannel, PricePoint pricePoint)
    {
        // The "0" format prints the mapped amount with no decimal places, e.g. 15000.00 becomes
        // "15000".
        return (paymentChannel.PaymentChannelPricePointsMaps.Single(p => p.PricePointId == pricePoint.ID).PriceAmount).ToString("0");
    }

    public static string GetKeyword(this PaymentChannel paymentChannel)
    {
		return (paymentChannel.PaymentChannelSettings.Single(e => e.Key == "Keyword")).Value;
    }

    public static string GetShortCode(this PaymentChannel paymentChannel, MobileNetworkIdentity mobileNetwork)
    {
		// For example, country code 452 and network code 4 give the key "ShortCode_452_4".
		string key = string.Format("ShortCode_{0}_{1}", mobileNetwork.MobileCountryCode, mobileNetwork.MobileNetworkCode);
		return (paymentChannel.PaymentChannelSettings.Single(e => e.Key == key)).Value;
    }

    public static string GetCentechSMS(this PaymentChannel paymentChannel, Invoice chargeTransaction, PricePoint pricePoint, MobileNetworkIdentity mobileNetwork)
    {
        // Joins keyword, integer amount, invoice ID and the hex SHA-1 of the creation date.
        // GetKeyword and GetPricePointAmount each throw if their entry is missing.
        return string.Format("{0} {1} tid#{2} singature#{3}",paymentChannel.GetKeyword(),paymentChannel.GetPricePointAmount(pricePoint), chargeTransaction.ID, EncryptionHelper.ToHex(EncryptionHelper.ComputeHashSHA1(chargeTransaction.CreateDate), false));
    }

    public static string GetCentechShortCode(this PaymentChannel paymentChannel, Invoice chargeTransaction, MobileNetworkIdentity mobileNetwork)
    {
		return string.Format("{0}", paymentChannel.GetShortCode(mobileNetwork));
    }

    /// <summary>
    /// The channel's template must use {0} for the invoice ID, {1} for the date hash and {2} for
    /// the language.
    /// </summary>
    public static string GetExecuteUrl(this PaymentChannel paymentChannel, Invoice chargeTransaction, PricePoint pricePoint, string language)
    {
        return string.Format(paymentChannel.ExecuteChargeUrl, chargeTransaction.ID, EncryptionHelper.ToHex(EncryptionHelper.ComputeHashSHA1(chargeTransaction.CreateDate), false), language);
    }
    /// <summary>
    /// Same placeholders as GetExecuteUrl, applied to the TAN-code execute template.
    /// </summary>
    public static string GetTanCodeExecuteUrl(this PaymentChannel paymentChannel, Invoice chargeTransaction, PricePoint pricePoint, string language)
    {
        return string.Format(paymentChannel.TanCodeExecuteChargeUrl, chargeTransaction.ID, EncryptionHelper.ToHex(EncryptionHelper.ComputeHashSHA1(chargeTransaction.CreateDate), false), language);
    }
    /// <summary>
    /// Same placeholders as GetExecuteUrl, applied to the send-TAN-code template.
    /// </summary>
    public static string GetSendTanCodeUrl(this PaymentChannel paymentChannel, Invoice chargeTransaction, PricePoint pricePoint, string language)
    {
        return string.Format(paymentChannel.SendTanCodeUrl, chargeTransaction.ID, EncryptionHelper.ToHex(EncryptionHelper.ComputeHashSHA1(chargeTransaction.CreateDate), false), language);
    }

}
}
