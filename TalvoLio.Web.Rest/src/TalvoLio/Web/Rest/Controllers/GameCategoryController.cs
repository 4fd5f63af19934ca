/*
 * Serves one page of games for a category by one of two data paths, chosen by the portal type.
 * Game portals build four dictionaries keyed by game id: category, game, buy text and amount.
 * Other portals load a list of web games. Both paths put their results in ViewData for the same
 * view, with the page size read from the NumberOfItemsPerPage app setting. After the data is
 * loaded, portals 19, 393 and 390 may be redirected to the ReCall controller instead of rendering.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using TalvoLio.Data;
using TalvoLio.Web.Rest.Controllers.ActionFilters;
using TalvoLio.Data.Ping;
using TalvoLio.Web.Rest.Helpers;
using TalvoLio.Helpers;
using TalvoLio.Workflow;
using TalvoLio.Data.Models;
using TalvoLio.Data.Rest.Models;
using GameCategory = TalvoLio.Data.Rest.Models.GameCategory;

namespace TalvoLio.Web.Rest.Controllers
{
    public class GameCategoryController : ControllerBase
    {
        [EnsureCookies]
        public ActionResult Index(int categoryId, int pageNumber = 0)
        {
            // int.Parse throws if the setting is missing or not a whole number, so every request
            // fails until it is configured.
            int itemCount = int.Parse(ConfigurationManager.AppSettings["NumberOfItemsPerPage"]);
            
            ViewData["PageSize"] = itemCount;
            ViewData["CategoryId"] = categoryId;

            if (DAPortal.GetPortalType(PortalId) == Data.Enums.PortalType.GamePortal)
            {
                HandelFeaturePhone(categoryId, pageNumber, itemCount);
            }
            else
            {
                HandleWebGamePortal(categoryId, pageNumber, itemCount);
            }
           
            // This check runs after the category data has already been loaded, so that loading
            // happens even when the user is redirected.
            if (PortalId == 19 || PortalId == 393 || PortalId == 390)
            {
                bool needToReCall = DataAccess.NeedToRecall(PortalId, Msisdn);

                if (needToReCall)
                {
                    return RedirectToAction("Index", "ReCall");
                }
            }

            return View();
        }

        private void HandleWebGamePortal(int categoryId, int pageNumber, int pageSize)
        {
            string languageCode = ConfigHelper.GetLanguageCode();
            // pageNumber and pageSize are passed straight through, so paging is done by the data
            // layer.
            List<WebGame> data = DataAccess.GetWebGames(PortalId, categoryId, languageCode, pageNumber, pageSize);
            
            ViewData["CategoryID"] = categoryId;
            ViewData["CategoryName"] = DataAccess.GetCategoryName(categoryId, languageCode);
            ViewData["WebGames"] = data;
        }

        private void HandelFeaturePhone(int categoryId, int pageNumber, int itemCount)
        {
            using (PingEntities dc = new PingEntities())
            {
                // The user's HandsetId is used below to filter which games the category query
                // returns.
                UserDetail userDetail = ControllerHelper.GetUserDetail(dc, PortalId, Msisdn, 0);
                List<GameCategoryText> categoryDetail = ControllerHelper.GetCategory(dc, PortalId, categoryId);
                IEnumerable<GameCategory> gameCategories = ControllerHelper.GetIEnumerableGameCategory(dc, PortalId, ConfigHelper.GetLanguageCode());

                GameCategory gameCategory = new GameCategory();

                Dictionary<int, GameCategory> dictGameCategory = new Dictionary<int, GameCategory>();
                Dictionary<int, Game> dictGame = new Dictionary<int, Game>();
                Dictionary<int, string> dictGamePrice = new Dictionary<int, string>();
                Dictionary<int, string> dictGameAmount = new Dictionary<int, string>();

                SetDictionaries(dc, categoryId, pageNumber, itemCount, userDetail, ref dictGameCategory, ref dictGame, ref dictGamePrice, ref dictGameAmount);

                ViewData["PageNumber"] = pageNumber;
                // Runs the same game query for the following page and stores how many ids it
                // returned. For example, with pageNumber 0 it counts the ids on page 1, using the
                // same itemCount.
                ViewData["NextPageCount"] = DataAccess.GetGamesByCategory(dc, PortalId, categoryId, pageNumber + 1, itemCount, userDetail.HandsetId, this.PSession.Phone.IsAndroidPhone).ToList().Count;
                ViewData["CategoryName"] = ControllerHelper.GetCategoryName(categoryDetail);
                ViewData["DictGameCategory"] = dictGameCategory;
                ViewData["DictGame"] = dictGame;
                ViewData["DictGamePrice"] = dictGamePrice;
                ViewData["DictAmountPrice"] = dictGameAmount;
            }
        }

        /// <summary>
        /// Fills the four caller-created dictionaries in place for each game id on the requested
        /// page. Dictionary.Add throws if the query returns the same id twice.
        /// </summary>
        private void SetDictionaries(PingEntities dc, int categoryId, int pageNumber, int itemCount, Data.Rest.Models.UserDetail userDetail, ref Dictionary<int, Data.Rest.Models.GameCategory> dictGameCategory, ref Dictionary<int, Data.Rest.Models.Game> dictGame, ref Dictionary<int, string> dictGamePrice, ref Dictionary<int, string> dictGameAmount)
        {
            string languageCode = ConfigHelper.GetLanguageCode();

            foreach (int gameId in DataAccess.GetGamesByCategory(dc, PortalId, categoryId, pageNumber, itemCount, userDetail.HandsetId, this.PSession.Phone.IsAndroidPhone))
            {
                Data.Rest.Models.GameCategory gameCategory = ControllerHelper.GetGameCategory(dc, gameId, languageCode);
                dictGameCategory.Add(gameId, gameCategory);

                var gamePrice = PriceHelper.GetGamePrice(gameId, PortalId, Msisdn, userDetail.HandsetId);
                // The free flag comes from the portal's base price being exactly zero. The amount
                // shown comes from PriceHelper for this user and handset, so the two can differ.
                bool isFree = decimal.Equals(Data.DataAccess.GetPrice(PortalId, gameId).Amount, 0);
                string priceBuyText = ControllerHelper.GetGamePriceBuyText(gamePrice, userDetail, isFree);
                dictGamePrice.Add(gameId, priceBuyText);
                dictGameAmount.Add(gameId, gamePrice.Amount.ToString());

                Data.Rest.Models.Game game = ControllerHelper.GetGame(dc, gameId, languageCode);
                dictGame.Add(gameId, game);
            }
        }
    }
}
