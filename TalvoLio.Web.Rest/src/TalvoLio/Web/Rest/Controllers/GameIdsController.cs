using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Http;

using log4net;
using TalvoLio.Data;
using Ping = TalvoLio.Data.Ping;

namespace TalvoLio.Web.Rest.Controllers
{
    /// <summary>
    /// Game controller
    /// </summary>
    public class GameIdsController : RestControllerBase
    {
        /// <summary>
        /// Only GetGamesByCategory logs through this logger.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(typeof(GameIdsController));

        /// <summary>
        /// Returns list of game ID
        /// </summary>
        /// <remarks>
        /// Result: a list of game ID
        /// </remarks>
        /// <response code="200">Success</response>
        /// <response code="400">The request has failed validation. HTTP status code 400.</response>
        /// <response code="406">Not Acceptable The request content type is not supported by the server.HTTP status code 406.</response>
        /// <response code="500">Internal Server Error an error has occurred while processing your request.</response>
        /// <param name="handsetId">Handset ID</param>
        /// <returns>List of Integer: Game ID </returns>
        public IEnumerable<int> GetGames(int handsetId)
        {
            // Uses page 0 and the NumberOfItemsPerPage setting. int.Parse throws
            // ArgumentNullException if that setting is missing and FormatException if it is not
            // numeric, so every default-page overload fails together.
            return GetGames(0, int.Parse(ConfigurationManager.AppSettings["NumberOfItemsPerPage"]), handsetId);
        }

        /// <summary>
        /// Returns list of game ID
        /// </summary>
        /// <remarks>
        /// Result: a list of game ID
        /// </remarks>
        /// <response code="200">Success</response>
        /// <response code="400">The request has failed validation. HTTP status code 400.</response>
        /// <response code="406">Not Acceptable The request content type is not supported by the server.HTTP status code 406.</response>
        /// <response code="500">Internal Server Error an error has occurred while processing your request.</response>
        /// <param name="pageNumber">Game Page Number</param>
        /// <param name="itemCount">Game Page Size</param>
        /// <param name="handsetId">Handset ID</param>
        /// <returns>List of Integer: Game ID </returns>
        public IEnumerable<int> GetGames(int pageNumber, int itemCount, int handsetId)
        {
            // The context is disposed when this method returns, so the returned sequence must not
            // need the context afterwards.
            using(var context = new Ping.PingEntities())
            {
                return DataAccess.GetGames(context, DAPortal.GetDefaultPortalId(PortalId), pageNumber, itemCount, handsetId);
            }
        }

        /// <summary>
        /// Returns list of game ID
        /// </summary>
        /// <remarks>
        /// Result: a list of game ID
        /// </remarks>
        /// <response code="200">Success</response>
        /// <response code="400">The request has failed validation. HTTP status code 400.</response>
        /// <response code="406">Not Acceptable The request content type is not supported by the server.HTTP status code 406.</response>
        /// <response code="500">Internal Server Error an error has occurred while processing your request.</response>
        /// <param name="category">Game Category</param>
        /// <param name="handsetId">Handset ID</param>
        /// <returns>List of Integer: Game ID </returns>
        public IEnumerable<int> GetGamesByCategory(int category, int handsetId)
        {
            // Same defaults as GetGames: page 0, page size from NumberOfItemsPerPage.
            return GetGamesByCategory(category, 0, int.Parse(ConfigurationManager.AppSettings["NumberOfItemsPerPage"]), handsetId);
        }

        /// <summary>
        /// Returns list of game ID
        /// </summary>
        /// <remarks>
        /// Result: a list of game ID
        /// </remarks>
        /// <response code="200">Success</response>
        /// <response code="400">The request has failed validation. HTTP status code 400.</response>
        /// <response code="406">Not Acceptable The request content type is not supported by the server.HTTP status code 406.</response>
        /// <response code="500">Internal Server Error an error has occurred while processing your request.</response>
        /// <param name="category">Game Category</param>
        /// <param name="pageNumber">Game Page Number</param>
        /// <param name="itemCount">Game Page Size</param>
        /// <param name="handsetId">Handset ID</param>
        /// <returns>List of Integer: Game ID </returns>
        public IEnumerable<int> GetGamesByCategory(int category, int pageNumber, int itemCount, int handsetId)
        {
            // The context is disposed on return, so the result from DataAccess has to be complete
            // before the using block ends.
            using (var context = new Ping.PingEntities())
            {
                // The Android flag is worked out from the handset id here and passed on next to
                // the handset id itself.
                var isAndroid = DataAccess.IsAndroid(handsetId);
                Log.DebugFormat("GetGamesByCategory: IsAndroid: {0}", isAndroid);
                // The portal passed down comes from DAPortal.GetDefaultPortalId, not from PortalId
                // directly.
                return DataAccess.GetGamesByCategory(context, DAPortal.GetDefaultPortalId(PortalId),
                                                     category,
                                                     pageNumber, itemCount, handsetId, isAndroid);
            }
        }

        /// <summary>
        /// Returns list of game ID
        /// </summary>
        /// <remarks>
        /// Result: a list of game ID
        /// </remarks>
        /// <response code="200">Success</response>
        /// <response code="400">The request has failed validation. HTTP status code 400.</response>
        /// <response code="406">Not Acceptable The request content type is not supported by the server.HTTP status code 406.</response>
        /// <response code="500">Internal Server Error an error has occurred while processing your request.</response>
        /// <param name="groupId">Group Id</param>
        /// <param name="handsetId">Handset ID</param>
        /// <returns>List of Integer: Game ID </returns>
        public IEnumerable<int> GetGamesByGroup(string groupId, int handsetId)
        {
            // Same defaults as GetGames: page 0, page size from NumberOfItemsPerPage.
            return GetGamesByGroup(groupId, 0, int.Parse(ConfigurationManager.AppSettings["NumberOfItemsPerPage"]), handsetId);
        }

        /// <summary>
        /// Returns list of game ID
        /// </summary>
        /// <remarks>
        /// Result: a list of game ID
        /// </remarks>
        /// <response code="200">Success</response>
        /// <response code="400">The request has failed validation. HTTP status code 400.</response>
        /// <response code="406">Not Acceptable The request content type is not supported by the server.HTTP status code 406.</response>
        /// <response code="500">Internal Server Error an error has occurred while processing your request.</response>
        /// <param name="groupId">Group Id</param>
        /// <param name="pageNumber">Game Page Number</param>
        /// <param name="itemCount">Game Page Size</param>
        /// <param name="handsetId">Handset ID</param>
        /// <returns>List of Integer: Game ID </returns>
        public IEnumerable<int> GetGamesByGroup(string groupId, int pageNumber, int itemCount, int handsetId)
        {
            using (var context = new Ping.PingEntities())
            {
                var isAndroid = DataAccess.IsAndroid(handsetId);
                // The final false is passed on unchanged for every group request from this
                // controller.
                return DataAccess.GetGamesByGroup(context, DAPortal.GetDefaultPortalId(PortalId),
                                                  groupId, pageNumber,
                                                  itemCount, handsetId, isAndroid, false);
            }
        }

        /// <summary>
        /// Returns list of game ID
        /// </summary>
        /// <remarks>
        /// Result: a list of game ID
        /// </remarks>
        /// <response code="200">Success</response>
        /// <response code="400">The request has failed validation. HTTP status code 400.</response>
        /// <response code="406">Not Acceptable The request content type is not supported by the server.HTTP status code 406.</response>
        /// <response code="500">Internal Server Error an error has occurred while processing your request.</response>
        /// <param name="provider">Provider </param>
        /// <param name="handsetId">Handset ID</param>
        /// <returns>List of Integer: Game ID </returns>
        public IEnumerable<int> GetGamesByProvider(int provider, int handsetId)
        {
            // Same defaults as GetGames: page 0, page size from NumberOfItemsPerPage.
            return GetGamesByProvider(provider, 0, int.Parse(ConfigurationManager.AppSettings["NumberOfItemsPerPage"]), handsetId);
        }

        /// <summary>
        /// Returns list of game ID
        /// </summary>
        /// <remarks>
        /// Result: a list of game ID
        /// </remarks>
        /// <response code="200">Success</response>
        /// <response code="400">The request has failed validation. HTTP status code 400.</response>
        /// <response code="406">Not Acceptable The request content type is not supported by the server.HTTP status code 406.</response>
        /// <response code="500">Internal Server Error an error has occurred while processing your request.</response>
        /// <param name="provider">Provider</param>
        /// <param name="pageNumber">Game Page Number</param>
        /// <param name="itemCount">Game Page Size</param>
        /// <param name="handsetId">Handset ID</param>
        /// <returns>List of Integer: Game ID </returns>
        public IEnumerable<int> GetGamesByProvider(int provider, int pageNumber, int itemCount, int handsetId)
        {
            using (var context = new Ping.PingEntities())
            {
                var isAndroid = DataAccess.IsAndroid(handsetId);
                // The Android flag goes in beside the handset id, as in the category and group
                // lookups.
                return DataAccess.GetGamesByProvider(context, DAPortal.GetDefaultPortalId(PortalId), provider,
                                                     pageNumber, itemCount, handsetId, isAndroid);
            }
        }

        /// <summary>
        /// Returns list of game ID
        /// </summary>
        /// <remarks>
        /// Result: a list of game ID
        /// </remarks>
        /// <response code="200">Success</response>
        /// <response code="400">The request has failed validation. HTTP status code 400.</response>
        /// <response code="406">Not Acceptable The request content type is not supported by the server.HTTP status code 406.</response>
        /// <response code="500">Internal Server Error an error has occurred while processing your request.</response>
        /// <param name="keyword">Keyword</param>
        /// <param name="handsetId">Handset ID</param>
        /// <returns>List of Integer: Game ID </returns>
        public IEnumerable<int> GetGamesByKeyword(string keyword, int handsetId)
        {
            // Same defaults as GetGames: page 0, page size from NumberOfItemsPerPage.
            return GetGamesByKeyword(keyword, 0, int.Parse(ConfigurationManager.AppSettings["NumberOfItemsPerPage"]), handsetId);
        }

        /// <summary>
        /// Returns list of game ID
        /// </summary>
        /// <remarks>
        /// Result: a list of game ID
        /// </remarks>
        /// <response code="200">Success</response>
        /// <response code="400">The request has failed validation. HTTP status code 400.</response>
        /// <response code="406">Not Acceptable The request content type is not supported by the server.HTTP status code 406.</response>
        /// <response code="500">Internal Server Error an error has occurred while processing your request.</response>
        /// <param name="keyword">Keyword</param>
        /// <param name="pageNumber">Game Page Number</param>
        /// <param name="itemCount">Game Page Size</param>
        /// <param name="handsetId">Handset ID</param>
        /// <returns>List of Integer: Game ID </returns>
        public IEnumerable<int> GetGamesByKeyword(string keyword, int pageNumber, int itemCount, int handsetId)
        {
            // Unlike the other listings, this one pages in memory here instead of in DataAccess.
            using (var context = new Ping.PingEntities())
            {
                // ToList loads every keyword match for the portal and handset before paging, so
                // the cost grows with the full match count, not the page size.
                var contentIds = context.GetGamesByKeyword(DAPortal.GetDefaultPortalId(PortalId), keyword, handsetId).ToList();

                // Pages start at 0. For example, pageNumber 2 with itemCount 10 skips 20 ids and
                // returns up to the next 10. A page past the end returns an empty list, a negative
                // itemCount returns an empty list, and a negative skip counts as 0.
                var pagedIds = contentIds.Select(c => c.Value).Skip(pageNumber * itemCount).Take(itemCount);
                // ToList runs before the context is disposed; a deferred query would only run
                // after disposal.
                return pagedIds.ToList();
            }
        }

        /// <summary>
        /// Returns list of game ID
        /// </summary>
        /// <remarks>
        /// Result: a list of game ID
        /// </remarks>
        /// <response code="200">Success</response>
        /// <response code="400">The request has failed validation. HTTP status code 400.</response>
        /// <response code="406">Not Acceptable The request content type is not supported by the server.HTTP status code 406.</response>
        /// <response code="500">Internal Server Error an error has occurred while processing your request.</response>
        /// <param name="contentId">Content Id</param>
        /// <param name="handsetId">Handset ID</param>
        /// <returns>List of Integer: Game ID </returns>
        public IEnumerable<int> GetGamesBySameBuyer(int contentId, int handsetId)
        {
            // Same defaults as GetGames: page 0, page size from NumberOfItemsPerPage.
            return GetGamesBySameBuyer(contentId, 0, int.Parse(ConfigurationManager.AppSettings["NumberOfItemsPerPage"]));
        }
        
        /// <summary>
        /// Returns list of game ID
        /// </summary>
        /// <remarks>
        /// Result: a list of game ID
        /// </remarks>
        /// <response code="200">Success</response>
        /// <response code="400">The request has failed validation. HTTP status code 400.</response>
        /// <response code="406">Not Acceptable The request content type is not supported by the server.HTTP status code 406.</response>
        /// <response code="500">Internal Server Error an error has occurred while processing your request.</response>
        /// <param name="similarContentId">Content Id</param>
        /// <param name="handsetId">Handset ID</param>
        /// <returns>List of Integer: Game ID </returns>
        public IEnumerable<int> GetGamesSimilarContent(int similarContentId, int handsetId)
        {
            // This endpoint has no paged overload. It always returns the first page, sized by
            // NumberOfItemsPerPage.
            using (var context = new Ping.PingEntities())
            {
                var isAndroid = DataAccess.IsAndroid(handsetId);
                return DataAccess.GetSimilarGamesByContentId(context, DAPortal.GetDefaultPortalId(PortalId), similarContentId,
                                                             0, int.Parse(ConfigurationManager.AppSettings["NumberOfItemsPerPage"]), handsetId, isAndroid);
            } 
        }

        /// <summary>
        /// Returns list of game ID
        /// </summary>
        /// <remarks>
        /// Result: a list of game ID
        /// </remarks>
        /// <response code="200">Success</response>
        /// <response code="400">The request has failed validation. HTTP status code 400.</response>
        /// <response code="406">Not Acceptable The request content type is not supported by the server.HTTP status code 406.</response>
        /// <response code="500">Internal Server Error an error has occurred while processing your request.</response>
        /// <param name="contentId">Content Id</param>
        /// <param name="pageNumber">Game Page Number</param>
        /// <param name="itemCount">Game Page Size</param>
        /// <returns>List of Integer: Game ID </returns>
        public IEnumerable<int> GetGamesBySameBuyer(int contentId, int pageNumber, int itemCount)
        {
            // Paging is done in memory here, the same way as GetGamesByKeyword.
            using (var context = new Ping.PingEntities())
            {
                // All ids for the content are loaded before paging. The page is cut below and
                // materialised before the context is disposed.
                var contentIds = context.GetGamesBySameBuyer(DAPortal.GetDefaultPortalId(PortalId), contentId).ToList();

                // Page 0 is the first page; pageNumber 1 with itemCount 10 returns ids 11 to 20.
                var pagedIds = contentIds.Select(c => c.Value).Skip(pageNumber * itemCount).Take(itemCount);
                return pagedIds.ToList();
            }
        }
    }
}
