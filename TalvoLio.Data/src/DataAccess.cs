/*
 * Static data-access helpers over the PingEntities context. Most methods open their own
 * short-lived context in a using block, run one query or save, then dispose it, so no tracked
 * state carries between calls. A separate shared context is built lazily through DbContext and
 * lives until Dispose is called, after which the next access builds a fresh one. Reads return
 * entities, lists or scalars, with defaults when nothing matches. Writes either add a new row or
 * load an existing one, copy selected fields and call SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Text;
using TalvoLio.Data.Ping;
using System.Data;
using System.Diagnostics;
using System.Transactions;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Helpers;

namespace TalvoLio.Data
{
    public static partial class DataAccess
    {
        /// <summary>
        /// Backing field for the shared context; none of the methods in this class read it, they
        /// each create their own PingEntities.
        /// </summary>
        private static PingEntities _dataContext;

        public static PingEntities DbContext
        {
            get
            {
                // The first read creates the context and later reads return that same instance
                // until Dispose clears the field.
                return _dataContext ?? (_dataContext = new PingEntities());
            }
        }

        public static void Dispose()
        {
            if (_dataContext != null)
            {
                _dataContext.Dispose();
                // Clearing the field makes the next DbContext access build a new context instead
                // of handing back the disposed one.
                _dataContext = null;
            }
        }

        #region [Blocked Msisdns]

        public static bool IsMsisdnBlocked(int portalId, string msisdn)
        {
            using (var dataContext = new PingEntities())
            {
                // Both portal and number must match, so a number blocked on one portal is not
                // blocked on another.
                return dataContext.BlockedMsisdns.Any(b => b.PortalID == portalId && b.Msisdn == msisdn);
            }
        }

        public static void BlockMsisdn(int portalId, string msisdn)
        {
            // The existence check uses its own context, so blocking an already-blocked portal and
            // number pair returns without inserting a second row.
            if (IsMsisdnBlocked(portalId, msisdn))
            {
                return;
            }

            using (var dataContext = new PingEntities())
            {
                var blockedMsisdn = new BlockedMsisdn
                    {
                        Msisdn = msisdn, PortalID = portalId, CreateDate = DateTime.Now
                    };
                dataContext.BlockedMsisdns.AddObject(blockedMsisdn);
                dataContext.SaveChanges();
            }
        }

        #endregion

        public static List<GameCategoryText> GetAllCategories(int portalId, string languageCode)
        {
            using (var dataContext = new PingEntities())
            {
                // Inner join of portal categories to their texts on category id, keeping only
                // ShortDescription texts in the requested language for categories linked to this
                // portal; a category linked to the portal by several rows yields its text once per
                // row.
                return dataContext.PortalCategories
                    .Join(dataContext.GameCategoryTexts,
                        c => c.GmeCatgID,
                        t => t.GameCategoryId,
                        (c, t) => new { c, t })
                    .Where(h => h.c.PortalID == portalId && h.t.Key.Equals("ShortDescription") && h.t.LanguageCode.Equals(languageCode))
                    .Select(h => h.t)
                    .ToList();
            }
        }

        public static List<GameCategoryText> GetAllCategories(string languageCode)
        {
            using (var dataContext = new PingEntities())
            {
                // Unlike the portal overload, this returns every text key in the language, not
                // just ShortDescription, across all categories.
                return dataContext.GameCategoryTexts
                    .Where(e => e.LanguageCode == languageCode)
                    .ToList();
            }
        }

        public static void InsertOrUpdateGameCategoryImages(GameCategoryImage image, string username)
        {
            using (var dataContext = new PingEntities())
            {
                // An image is identified by portal, category and language together; the first
                // match is updated in place.
                var gameCategoryImages = dataContext
                    .GameCategoryImages
                    .Where(e => e.PortalID == image.PortalID &&
                        e.GameCategoryId == image.GameCategoryId &&
                        e.LanguageCode == image.LanguageCode)
                        .FirstOrDefault();

                if (gameCategoryImages != null)
                {
                    gameCategoryImages.ImageData = image.ImageData;
                    gameCategoryImages.Width = image.Width;
                    gameCategoryImages.Height = image.Height;
                    gameCategoryImages.Encoding = image.Encoding;
                    // On update only the image data, size, encoding and LastUpdatedBy change; the
                    // passed image object is not attached.
                    gameCategoryImages.LastUpdatedBy = username;
                }
                else
                {
                    // With no existing row the caller's object is inserted as given, and username
                    // is not written to it.
                    dataContext.AddToGameCategoryImages(image);
                }
                dataContext.SaveChanges();
            }
        }

        public static string GetCategoryName(int categoryId, string languageCode)
        {
            using (var dataContext = new PingEntities())
            {
                // SingleOrDefault throws if two ShortDescription rows exist for the category and
                // language; no row yields an empty string.
                var text = dataContext
                    .GameCategoryTexts
                    .SingleOrDefault(t => t.GameCategoryId == categoryId &&
                                          t.Key.Equals("ShortDescription") &&
                                          t.LanguageCode.Equals(languageCode));
                return text == null ? "" : text.Text;
            }
        }

        public static string GetContentRedirectUrl(int portalId, int contentId)
        {
            using (var dataContext = new PingEntities())
            {
                // No configured redirect gives null; more than one matching row makes
                // SingleOrDefault throw.
                var redirectTo = dataContext.ContentRedirectToUrls.Where(u => u.PortalID == portalId && u.ContentID == contentId).SingleOrDefault();
                if (redirectTo == null)
                    return null;
                return redirectTo.Url;
            }
        }

        public static ContentImage GetContentImage(int portalId, int contentId, string key, string languageCode)
        {
            var sw = Stopwatch.StartNew();
            using (var dataContext = new PingEntities())
            {
                var keyz = dataContext
                    .ContentImages
                    .Where(i => i.ContentId == contentId && i.LanguageCode == languageCode && i.Key.ToLower() == key.ToLower());
                var elapsedMilliseconds = sw.ElapsedMilliseconds;
                return keyz.FirstOrDefault();
            }
        }

        /// <summary>
        ///  Gets the ExchangeRate related to cur1 and cur2, 
        ///  Values are stored in table 'ExchangeRate' with Currency1 and Currency2.
        /// </summary>
        public static decimal GetCurrencyExchangeRate(string cur1, string cur2)
        {
            using (var dataContext = new PingEntities())
            {
                // Only the pair in this direction is read: a row stored as cur2 to cur1 does not
                // match.
                var exchangeRates = dataContext.ExchangeRates.Where(e => e.Currency1 == cur1 && e.Currency2 == cur2).Select(e => e.XchgRate);
                return (decimal)exchangeRates.FirstOrDefault();
            }
        }

        public static CmsUser GetCmsUser(string username)
        {
            using (var dataContext = new PingEntities())
            {
                // Returns null when no user has this username; the returned entity outlives its
                // disposed context.
                return dataContext.CmsUsers.FirstOrDefault(c => c.Username == username);
            }
        }

        public static void UpdateFeatureAccess(int id, int value)
        {
            using (var dataContext = new PingEntities())
            {
                // An unknown id returns without saving anything.
                var cmsUser = dataContext.CmsUsers.Where(c => c.ID == id).FirstOrDefault();
                if (cmsUser == null)
                    return;

                cmsUser.FeatureAccess = value;
                dataContext.SaveChanges();
            }
        }

        public static int LogDownloadUrlRequest(DownloadUrlRequest downloadUrlRequest)
        {
            using (var dataContext = new PingEntities())
            {
                dataContext.AddToDownloadUrlRequests(downloadUrlRequest);
                dataContext.SaveChanges();

                // Id is read after SaveChanges, by which point a database-generated key has been
                // written back to the added entity.
                return downloadUrlRequest.Id;
            }
        }
        public static void UpdateDownloadUrlRequest(DownloadUrlRequest downloadUrlRequest)
        {
            using (var dataContext = new PingEntities())
            {
                // A request whose Id is not stored is ignored; otherwise only the three fields
                // below are copied and the row's other columns keep their values.
                var p = dataContext.DownloadUrlRequests.FirstOrDefault(d => d.Id == downloadUrlRequest.Id);

                if (p == null)
                    return;

                p.PreDownloadOrderId = downloadUrlRequest.PreDownloadOrderId;
                p.DnldLink = downloadUrlRequest.DnldLink;
                p.TransactionID = downloadUrlRequest.TransactionID;
                dataContext.SaveChanges();
            }
        }
    }
}
