/*
 * Offers two Plasma subscription endpoints for the current portal. POST runs Helper.Subscribe on
 * the posted data, and GET, bound from the query string, fetches a subscribe message. Both reply
 * with JSON.
 */
using System;
using System.Web.Http;
using TalvoLio.Data;
using TalvoLio.Workflow.Plasma;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Web;

namespace TalvoLio.Web.Rest.Controllers.Rest.Plasma
{
    public class SubscribeController : RestControllerBase
    {
        public HttpResponseMessage Post(SubscribeResult data)
        {
            // The server's local clock, not UTC, is passed as the subscription time.
            var rs = Helper.Subscribe(PortalId, data, DateTime.Now);

            HttpResponseMessage r = new HttpResponseMessage()
            {
                Content = new ObjectContent<ResponseResult>(rs, new JsonMediaTypeFormatter(), @"application/json"),
            };
            return r;
        }
        public HttpResponseMessage Get([FromUri] SubscribeMessageResult data)
        {
            var rs = Helper.GetSubscribeMessage(PortalId, data);
                                                
            HttpResponseMessage r = new HttpResponseMessage()
            {
                Content = new ObjectContent<MessageResult>(rs, new JsonMediaTypeFormatter(), @"application/json"),
            };
            return r;
        }
    }
}
