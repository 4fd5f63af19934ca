/*
 * Builds the game detail page. Index sends users of three listed portals to the ReCall controller
 * when DataAccess.NeedToRecall returns true, sends a missing content id home and an inactive game
 * to the Error route with code 5002, then fills ViewData. Portal 428 gets only the game; other
 * portals go through HandleFeaturePhone, which loads game, category, provider, price text, similar
 * games, the provider's other games and featured games from one shared PingEntities context.
 * RedirectToItunes sends the browser to a stored URL or home.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web.Mvc;
using TalvoLio.Data;
using TalvoLio.Data.Models;
using TalvoLio.Data.Rest.Models;
using TalvoLio.Web.Rest.Controllers.ActionFilters;
using TalvoLio.Web.Rest.Helpers;
using TalvoLio.Workflow;
using Newtonsoft.Json;
using Game = TalvoLio.Data.Rest.Models.Game;
using GameCategory = TalvoLio.Data.Rest.Models.GameCategory;

namespace TalvoLio.Web.Rest.Controllers
{
    public class DetailController : ControllerBase
    {
        [EnsureCookies]
        public ActionResult Index(int contentId = 0)
        {
            // The recall check runs before the content id check, so a flagged user on these
            // portals is redirected even when no content id was given.
            if (this.PortalId == 19 || PortalId == 393 || this.PortalId == 390)
            {
                bool needReCall = DataAccess.NeedToRecall(this.PortalId, this.Msisdn);
                if (needReCall)
                {
                    return RedirectToAction("Index", "ReCall");
                }
            }
            
            if (contentId == 0)
            {
                return RedirectToAction("Index", "Home");
            }
            // Error message when tried to access disabled content
            if (!DataAccess.IsGameActiveOrInMasterList(contentId,
                DAPortal.GetDefaultPortalId(this.PortalId)))
            {
                return RedirectToRoute("Error", new { code = 5002});
            }

            // ContentId is stored before the portal branch, so the view can read it whichever path
            // fills the rest of ViewData.
            ViewData["ContentId"] = contentId;

            if (this.PortalId == 428)
            {
                GetGameDetail(contentId);
            }
            else
            {
                this.HandleFeaturePhone(contentId);
            }
            

            return View();
        }

        /// <summary>
        /// On this path the view receives only the game in the configured language, with no price,
        /// provider or related-game data.
        /// </summary>
        private void GetGameDetail(int contentId)
        {
            string languageCode = ConfigHelper.GetLanguageCode();
            using (var context = new Data.Ping.PingEntities())
            {
                ViewData["Game"] = ControllerHelper.GetGame(context, contentId, languageCode); 
            }
        }

        /// <summary>
        /// A null or empty stored URL falls back to the home page.
        /// </summary>
        public ActionResult RedirectToItunes(int contentId)
        {
            string itunesUrl = DataAccess.GetItunesUrl(contentId);
            if (string.IsNullOrEmpty(itunesUrl))
            {
                return RedirectToAction("Index", "Home");
            }
            return Redirect(itunesUrl);
        }

        private void HandleFeaturePhone(int contentId)
        {
            // Smartphones return with only ContentId set unless the portal is one of the five
            // listed, in which case they take the same path as feature phones.
            if (IsSmartPhone
                && this.PortalId != 416
                && this.PortalId != 399
                && this.PortalId != 420
                && this.PortalId != 3
                && this.PortalId != 427)
            {
                return;
            }

            // AppStoreUrl is looked up by content and handset id and set only for iOS handsets.
            if (PSession.Phone.IsIOS)
            {
                ViewData["AppStoreUrl"] = DataAccess.GetAppStoreUrl(contentId, PSession.Phone.HandsetId);
            }

            // int.Parse throws if the NumberOfItemsPerPage setting is missing or not numeric; the
            // value is passed as the size of both related-game lists.
            int itemSize = int.Parse(ConfigurationManager.AppSettings["NumberOfItemsPerPage"]);
            string languageCode = ConfigHelper.GetLanguageCode();
            using (var context = new Data.Ping.PingEntities())
            {
                ViewData["Game"] = ControllerHelper.GetGame(context, contentId, languageCode);
                ViewData["GameCategory"] = ControllerHelper.GetGameCategory(context, contentId, languageCode);

                GameProvider gameProvider = ControllerHelper.GetGameProvider(context, contentId);
                ViewData["GameProvider"] = gameProvider;

                // The user detail is read for the current portal; its HandsetId feeds the price
                // lookup and the provider's other-games query.
                UserDetail userDetail = ControllerHelper.GetUserDetail(context, PortalId, Msisdn, 0);

                GamePrice gamePrice = PriceHelper.GetGamePrice(contentId, PortalId, Msisdn, userDetail.HandsetId);
                var freePrice = DataAccess.GetPrice(PortalId, contentId);
                // Decimal equality makes 0.00 count as free; this flag comes from the portal's
                // base price, while gamePrice is computed for this user and handset, and both go
                // into the buy text.
                Boolean isFreePrice = Decimal.Equals(freePrice.Amount, 0);
                ViewData["GamePrice"] = ControllerHelper.GetGamePriceBuyText(gamePrice, userDetail, isFreePrice);
                ViewData["AmountPrice"] = gamePrice.Amount.ToString();                

                // Both lists reuse the open context and make one GetGame call per id, so a page
                // size of 10 can mean up to 20 extra game loads.
                this.SimilarGames(context , gameProvider, contentId, itemSize);
                this.OtherGames(context, gameProvider, contentId, itemSize, userDetail.HandsetId);

                this.AddFeaturedGames(context);
            }
        }

        private void SimilarGames(Data.Ping.PingEntities dc, GameProvider gp, int contentId, int itemSize)
        {
            IEnumerable<int> similarGameIds = ControllerHelper.GetGamesBySameBuyer(dc, PortalId, contentId, 0, itemSize);
            var similarGames = new List<Game>();

            var languageCode = ConfigHelper.GetLanguageCode();
            foreach (int contentIdSimilar in similarGameIds)
            {
                similarGames.Add(ControllerHelper.GetGame(dc, contentIdSimilar, languageCode));
            }

            ViewData["SimilarGames"] = similarGames;
        }

        private void OtherGames(Data.Ping.PingEntities dc, GameProvider gp, int contentId, int itemSize, int handsetId)
        {
            IEnumerable<int> otherGameIds = ControllerHelper.GetGamesByProvider(dc, PortalId, gp.GameProviderId, contentId, 0, itemSize, handsetId);
            var otherGames = new List<Game>();
            foreach (int contentIdOther in otherGameIds)
            {
                otherGames.Add(ControllerHelper.GetGame(dc, contentIdOther, ConfigHelper.GetLanguageCode()));
            }
            ViewData["OtherGames"] = otherGames;
        }

        private void AddFeaturedGames(Data.Ping.PingEntities dc)
        {
            // Featured games use the default portal of the current one with its own user detail
            // lookup; SectionType is set to F before GetListInfo, which receives this controller
            // and so shares its ViewData.
            int defaultPortalId = DAPortal.GetDefaultPortalId(PortalId);

            int pageSize = ConfigHelper.NumberOfItemsPerGroup;
            UserDetail userDetail = ControllerHelper.GetUserDetail(dc, defaultPortalId, Msisdn, 0);
            ViewData["SectionType"] = "F";
            ControllerHelper.GetListInfo(this, dc, defaultPortalId, Msisdn, userDetail, pageSize);
        }
    }
}
