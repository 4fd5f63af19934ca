/*
 * Formats the confirmation SMS for a video purchase and shortens long titles first.
 */
using TalvoLio.Data.Models;
using TalvoLio.Workflow.Default;

namespace TalvoLio.Workflow.Video
{
    public class SmsMessageManager : SmsMessageManagerBase
    {
        private const int MaxTitleLength = 20;
        public override string GetPurchaseMessage(string title, IPrice price, IWorkflowSetting portal, string msisdn)
        {
            // A 25-character title becomes its first 20 characters, trimmed, plus "...", while
            // titles of 20 characters or fewer stay whole.
            if (title.Length > MaxTitleLength)
            {
                title = title.Substring(0, MaxTitleLength).Trim() + "...";
            }
            // The amount is cast to int, which drops any fraction.
            return string.Format(
                "Anda berhasil membeli {0}, {1} {2}. Download di {3} (tarif data berlaku). Bkn layanan berlangganan dr Northwind CS:02100000000",
                title,
                price.Currency.Trim(),
                (int)price.Amount,
                msisdn);
        }
    }
}
