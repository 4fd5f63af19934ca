/*
 * Renders a paged list of games of the requested type for the current portal. On portals 19, 393
 * and 390, a pending recall first redirects the user to the ReCall page. Paging, image size and
 * title values always go into ViewData. For non-smartphones, and on portal 411 for every device,
 * the action also loads that page's games from the portal's default catalogue. It fills four
 * dictionaries keyed by content id and sets a flag that tells whether a next page exists.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web.Mvc;
using TalvoLio.Data;
using TalvoLio.Data.Rest.Models;
using TalvoLio.Workflow;

namespace TalvoLio.Web.Rest.Controllers
{
    public class ListController : ControllerBase
    {
        [Controllers.ActionFilters.EnsureCookies]
        public ActionResult Index(string type, string ListTile, int pageNumber = 0)
        {
            if (PortalId == 19 ||
                PortalId == 393 ||
                PortalId == 390)
            {
                var isReCall = DataAccess.NeedToRecall(PortalId, Msisdn);
                if (isReCall)
                {
                    return RedirectToAction("Index", "ReCall");
                }
            }
            ViewData["ListType"] = type;
            ViewData["ListTile"] = ListTile;
            // Games per load set in Web.config / global settings
            var pageSize = int.Parse(ConfigurationManager.AppSettings["NumberOfItemsPerPage"]);
            ViewData["PageSize"] = pageSize;
            ViewData["PageNumber"] = pageNumber;
            ViewData["ImageSize"] = "Square0";
            ViewData["PageTitle"] = GetPageTitle(type);

            // Smartphones outside portal 411 skip this block, so the game dictionaries and
            // HasNextPage are never set in ViewData for them.
            if (!IsSmartPhone || PortalId == 411)
            {
                using (var dx = new Data.Ping.PingEntities())
                {
                    var userDetail = Helpers.ControllerHelper.GetUserDetail(dx, PortalId, Msisdn, 0);

                    // If Portal doesn't have game, load default portal game
                    var defaultPortalId = DAPortal.GetDefaultPortalId(PortalId);

                    var dictGameCategory = new Dictionary<int, GameCategory>();
                    var dictGame = new Dictionary<int, Game>();
                    var dictGamePrice = new Dictionary<int, string>();
                    var dictAmountPrice = new Dictionary<int, string>();
                    var currentCulture = Helpers.ConfigHelper.GetLanguageCode();

                    foreach (var contentId in DataAccess.GetGamesByGroup(dx, defaultPortalId, type, pageNumber, 
                        pageSize, userDetail.HandsetId, PSession.Phone.IsAndroidPhone))
                    {
                        var gameCategory = Helpers.ControllerHelper.GetGameCategory(dx, contentId, currentCulture);

                        // Dictionary.Add throws on a repeated key, so each content id may appear
                        // only once in a page's results.
                        dictGameCategory.Add(contentId, gameCategory);
                        var gamePrice = PriceHelper.GetGamePrice(contentId, PortalId, Msisdn, userDetail.HandsetId);
                        // The free flag is read from the portal's own price record, while the
                        // displayed amount comes from PriceHelper for this user and handset.
                        var isFree = DataAccess.GetPrice(PortalId, contentId).Amount == 0;
                        string gamePriceBuyText = Helpers.ControllerHelper.GetGamePriceBuyText(gamePrice, userDetail, isFree);
                        dictGamePrice.Add(contentId, gamePriceBuyText);
                        dictAmountPrice.Add(contentId, gamePrice.Amount.ToString());
                        var game = Helpers.ControllerHelper.GetGame(dx, contentId, currentCulture);
                        dictGame.Add(contentId, game);
                    }

                    // Re-runs the same query for the following page only to test it for any
                    // result. For example, with pageNumber 0 it checks whether page 1 returns any
                    // game.
                    ViewData["HasNextPage"] = DataAccess.GetGamesByGroup(dx, defaultPortalId, type, pageNumber + 1, 
                        pageSize, userDetail.HandsetId, PSession.Phone.IsAndroidPhone).Any();

                    ViewData["DictGameCategory"] = dictGameCategory;
                    ViewData["DictGame"] = dictGame;
                    ViewData["DictGamePrice"] = dictGamePrice;
                    ViewData["DictAmountPrice"] = dictAmountPrice;
                }
            }

            return View();
        }

        private string GetPageTitle(string listType)
        {
            // Matching is case-insensitive, so "F" and "t" both give the top-games title, and
            // unknown types give an empty title. A null type throws here.
            switch (listType.ToLower())
            {
                case "f":
                case "t":
                    return Resources.Strings.List_TopGames;

                case "n":
                    return Resources.Strings.List_NewGames;

                case "m":
                    return Resources.Strings.List_AllGames;
                default:
                    return "";
            }
        }
    }
}
