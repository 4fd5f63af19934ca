/*
 * Serves two MVC pages that each show a fixed catalogue of six games, with a charging link and a
 * thumbnail for each, plus a notice text, all handed to the view through ViewBag. Push picks its
 * notice from the id value and a connection check on msisdn, then builds the catalogue. Pull uses
 * one fixed notice and the same catalogue, with links whose callback points back to the pull path.
 * Each request builds a fresh list, so the only state shared between calls is the static logger.
 * Index renders no page.
 */
using log4net;
using System.Web.Mvc;
using System;
using System.Collections.Generic;

namespace TalvoLio.Web.Rest.Controllers
{
    public class OfferingController : ControllerBase
    {
        /// <summary>
        /// Base address of the charging service, the same base that begins every link literal in
        /// the catalogues below.
        /// </summary>
        private string endpoint = "http://203.0.113.10/mcp/plasma/direct/";

        /// <summary>
        /// Callback query fragment for the push path; each catalogue link carries its own full cb
        /// parameter inline.
        /// </summary>
        private string pushCallback = "cb=http://www.play-portal.example/offering/push";

        /// <summary>
        /// Callback query fragment for the pull path, in the same form as the push fragment above.
        /// </summary>
        private string pullCallback = "cb=http://www.play-portal.example/offering/pull";

        /// <summary>
        /// One static logger shared by every instance and named after this controller type.
        /// </summary>
        private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(typeof(OfferingController));

        /// <summary>
        /// One catalogue entry. Price and ImageUrl repeat the price and img values inside
        /// DownloadUrl, so an edit to one must be mirrored in the other to keep them in agreement.
        /// </summary>
        public class Game
        {
            public Int32 Id;
            public Int32 Price;
            public String DownloadUrl;
            public String ImageUrl;

            public Game(int id, int price, String downloadUrl, String imageUrl)
            {
                this.Id = id;
                this.Price = price;
                this.DownloadUrl = downloadUrl;
                this.ImageUrl = imageUrl;
            }
        }

        public ActionResult Index()
        {
            // Returning null makes MVC send an empty response, so this action renders no view.
            return null;
        }

        /// <summary>
        /// id defaults to 0 and msisdn to null when not supplied. Only the exact string "0" for
        /// msisdn triggers the connection warning; null does not.
        /// </summary>
        public ActionResult Push(int id = 0, String msisdn = null)
        {
            Log.DebugFormat("Direct charge - Push page [{0}]", id);

            if (msisdn == "0")
            {
                ViewBag.NotificationText = "Maaf, Anda tidak dapat melakukan transaksi dengan koneksi Internet Anda";
            }

            // Order matters here: cases 1 and 2 overwrite the warning set above. For example, id 2
            // with msisdn "0" shows the purchase thanks, not the warning.
            switch (id)
            {
                case 1:
                    ViewBag.NotificationText = "Thanks anda telah bergabung di Play Portal, dapatkan game gratis beberapa saat lagi. Atau kamu bisa beli game lain di bawah Rp5rb/game";
                    break;

                case 2:
                    ViewBag.NotificationText = "Thanks anda telah membeli game ini, silahkan pilih game lain di bawah yang kamu suka Rp5rb/game";
                    break;

                // Any other id, including the default 0 when no suffix is given, shows an empty
                // notice unless the connection warning was set above. The view must therefore
                // cope with an empty string.
                default:
                    if (msisdn != "0")
                    {
                        ViewBag.NotificationText = "";
                    }
                    break;
            }

            // Entries 1 to 5 cost 5000, and their callback path ends in /2, the value the switch
            // treats as a purchase. Entry 6 costs 2000, and its path ends in /1, the value used
            // for the joining notice.
            var games = new List<Game>();
            games.Add(new Game(
                1,
                5000,
                "http://203.0.113.10/mcp/plasma/direct/?sdc=93499&kc=GAMES%20WAP%2020082&cb=http://www.play-portal.example/offering/push/2" + "&desc=Game%20BoboiboySpeedBattle" + "&img=http://203.0.113.20/game_catalog/image/BoboiboySpeedBattle_100x100.jpg&price=5000&servicename=GAME",
                "http://203.0.113.20/game_catalog/image/BoboiboySpeedBattle_100x100.jpg"));

            games.Add(new Game(
                2,
                5000,
                "http://203.0.113.10/mcp/plasma/direct/?sdc=93499&kc=GAMES%20WAP%2019846&cb=http://www.play-portal.example/offering/push/2" + "&desc=Game%20BoBoiBoy%20Adudu%20Attacks" + "&img=http://203.0.113.20/game_catalog/image/BoBoiBoyAduduAttacks_100x100.jpg&price=5000&servicename=GAME",
                "http://203.0.113.20/game_catalog/image/BoBoiBoyAduduAttacks_100x100.jpg"));

            games.Add(new Game(
                3,
                5000,
                "http://203.0.113.10/mcp/plasma/direct/?sdc=93499&kc=GAMES%20WAP%2020178&cb=http://www.play-portal.example/offering/push/2" + "&desc=Game%20Mini%20Ninjas" + "&img=http://203.0.113.20/game_catalog/image/MiniNinjas_100x100.jpg&price=5000&servicename=GAME",
                "http://203.0.113.20/game_catalog/image/MiniNinjas_100x100.jpg"));

            games.Add(new Game(
                4,
                5000,
                "http://203.0.113.10/mcp/plasma/direct/?sdc=93499&kc=GAMES%20WAP%2018729&cb=http://www.play-portal.example/offering/push/2" + "&desc=Game%20Marble%20Solitaire%20Bikini" + "&img=http://203.0.113.20/game_catalog/image/MarbleSolitaireBikini_100x100.jpg&price=5000&servicename=GAME",
                "http://203.0.113.20/game_catalog/image/MarbleSolitaireBikini_100x100.jpg"));

            games.Add(new Game(
                5,
                5000,
                "http://203.0.113.10/mcp/plasma/direct/?sdc=93499&kc=GAMES%20WAP%2018693&cb=http://www.play-portal.example/offering/push/2" + "&desc=Game%20Lonely%20House%20wives" + "&img=http://203.0.113.20/game_catalog/image/LonelyHousewives_100x100.jpg&price=5000&servicename=GAME",
                "http://203.0.113.20/game_catalog/image/LonelyHousewives_100x100.jpg"));

            games.Add(new Game(
                6,
                2000,
                "http://203.0.113.10/mcp/plasma/direct/?sdc=93477&kc=REG%20GALAKSICLUB&cb=http://www.play-portal.example/offering/push/1" + "&desc=Game%20Gratis" + "&img=http://203.0.113.20/game_catalog/image/GameGratis_100x100.jpg&price=2000&servicename=GAME",
                "http://203.0.113.20/game_catalog/image/GameGratis_100x100.jpg"));


            // The list must be stored in ViewBag before View() is called, or the rendered page
            // will not see it.
            ViewBag.Games = games;
            return View();
        }

        public ActionResult Pull()
        {
            Log.Debug("Direct charge - Pull page");

            // Unlike Push, the notice here is fixed and msisdn is not checked.
            ViewBag.NotificationText = "Thanks anda telah membeli game ini. Silahkan pilih game lain yang kamu suka, atau dapatkan gamenya gratis dengan klik tombol gratis";

            // Holds the same six entries and prices as Push. The callbacks for entries 1 to 5
            // return to the pull path, and entry 6 keeps the push/1 callback it has in Push.
            var games = new List<Game>();
            games.Add(new Game(
                1,
                5000,
                "http://203.0.113.10/mcp/plasma/direct/?sdc=93499&kc=GAMES%20WAP%2020082&cb=http://www.play-portal.example/offering/pull" + "&desc=Game%20BoboiboySpeedBattle" + "&img=http://203.0.113.20/game_catalog/image/BoboiboySpeedBattle_100x100.jpg&price=5000&servicename=GAME",
                "http://203.0.113.20/game_catalog/image/BoboiboySpeedBattle_100x100.jpg"));

            games.Add(new Game(
                2,
                5000,
                "http://203.0.113.10/mcp/plasma/direct/?sdc=93499&kc=GAMES%20WAP%2019846&cb=http://www.play-portal.example/offering/pull" + "&desc=Game%20BoBoiBoy%20Adudu%20Attacks" + "&img=http://203.0.113.20/game_catalog/image/BoBoiBoyAduduAttacks_100x100.jpg&price=5000&servicename=GAME",
                "http://203.0.113.20/game_catalog/image/BoBoiBoyAduduAttacks_100x100.jpg"));

            games.Add(new Game(
                3,
                5000,
                "http://203.0.113.10/mcp/plasma/direct/?sdc=93499&kc=GAMES%20WAP%2020178&cb=http://www.play-portal.example/offering/pull" + "&desc=Game%20Mini%20Ninjas" + "&img=http://203.0.113.20/game_catalog/image/MiniNinjas_100x100.jpg&price=5000&servicename=GAME",
                "http://203.0.113.20/game_catalog/image/MiniNinjas_100x100.jpg"));

            games.Add(new Game(
                4,
                5000,
                "http://203.0.113.10/mcp/plasma/direct/?sdc=93499&kc=GAMES%20WAP%2018729&cb=http://www.play-portal.example/offering/pull" + "&desc=Game%20Marble%20Solitaire%20Bikini" + "&img=http://203.0.113.20/game_catalog/image/MarbleSolitaireBikini_100x100.jpg&price=5000&servicename=GAME",
                "http://203.0.113.20/game_catalog/image/MarbleSolitaireBikini_100x100.jpg"));

            games.Add(new Game(
                5,
                5000,
                "http://203.0.113.10/mcp/plasma/direct/?sdc=93499&kc=GAMES%20WAP%2018693&cb=http://www.play-portal.example/offering/pull" + "&desc=Game%20Lonely%20House%20wives" + "&img=http://203.0.113.20/game_catalog/image/LonelyHousewives_100x100.jpg&price=5000&servicename=GAME",
                "http://203.0.113.20/game_catalog/image/LonelyHousewives_100x100.jpg"));

            games.Add(new Game(
                6,
                2000,
                "http://203.0.113.10/mcp/plasma/direct/?sdc=93477&kc=REG%20GALAKSICLUB&cb=http://www.play-portal.example/offering/push/1" + "&desc=Game%20Gratis" + "&img=http://203.0.113.20/game_catalog/image/GameGratis_100x100.jpg&price=2000&servicename=GAME",
                "http://203.0.113.20/game_catalog/image/GameGratis_100x100.jpg"));


            // View() with no name resolves the view from the action name, so Pull renders its own
            // view rather than the Push one.
            ViewBag.Games = games;
            return View();
        }

    }
}
