/*
 * Handles inbound requests for the current portal. Three actions load the portal record, build a
 * receiver for it, have it log the raw request and then produce the whole response from it. If
 * that fails, they report the exception to the receiver and rethrow. DataSync instead reads a
 * posted XML body, takes a fixed set of elements in document order, builds a sync request, passes
 * it to a DataSync object and wraps the result in a SOAP reply.
 */
using System;
using System.Web;
using System.Web.Mvc;
using TalvoLio.Workflow;
using TalvoLio.Workflow.MO;
using TalvoLio.Data;
using log4net;
using TalvoLio.Data.Models;
using System.Web.SessionState;
using TalvoLio.Service.GalviTo;
using System.IO;
using System.Text;
using System.Xml;

namespace TalvoLio.Web.Rest.Controllers
{
    public class MoController : ControllerPortalSettings
    {
        /// <summary>
        /// One logger shared by every instance, used only by ZENLARIX and DataSync.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(typeof(MoController));

        /// <summary>
        /// The portal is loaded from PortalId on each request. Debug runs before MO, so the request
        /// is recorded even when MO fails.
        /// </summary>
        public System.Web.Mvc.ActionResult Index()
        {
            PortalExtended portal = DataAccess.GetPortal(this.PortalId);
            var receiver = MOReceiverManager.Create(portal);

            receiver.Debug(Request);
            try
            {
                return receiver.MO(Request);
            }
            catch (Exception ex)
            {
                receiver.Error(Request, ex);
                // throw; rethrows the same exception with its original stack trace, so the failure
                // still reaches the caller after Error has seen it.
                throw;
            }
        }
        /// <summary>
        /// The bound parameters feed only the log line below; the receiver reads the request
        /// itself, so they do not change the response.
        /// </summary>
        public System.Web.Mvc.ActionResult ZENLARIX(string src, string dest, string msgbody, string user, string password)
        {
            // The password value is never written; the literal *** takes its place.
            Log.DebugFormat("MO request received. reqtype: [src:{0}, dest:{1}, msgbody: {2}, user:{3}, password:{4}]", src, dest, msgbody, user, "***");

            PortalExtended portal = DataAccess.GetPortal(this.PortalId);
            var receiver = MOReceiverManager.Create(portal);

            receiver.Debug(Request);
            try
            {
                return receiver.MO(Request);
            }
            catch (Exception ex)
            {
                receiver.Error(Request, ex);
                throw;
            }
        }

        /// <summary>
        /// Same flow as Index under another action name.
        /// </summary>
        public System.Web.Mvc.ActionResult SubRequest()
        {
            PortalExtended portal = DataAccess.GetPortal(this.PortalId);
            var receiver = MOReceiverManager.Create(portal);

            receiver.Debug(Request);

            try
            {
                return receiver.MO(Request);
            }
            catch (Exception ex)
            {
                receiver.Error(Request, ex);
                throw;
            }
        }

        [HttpPost]
        public ActionResult DataSync()
        {
            var reqStr = GetDocumentContents(this.Request);
            // Puts each pair of adjacent tags on separate lines so the logged request is readable;
            // text between tags is untouched unless it contains that pair itself.
            reqStr = reqStr.Replace("><", ">\n<");
            Log.DebugFormat("request:{0}", reqStr);

            using (XmlReader reader = XmlReader.Create(new StringReader(reqStr)))
            {
                // ReadToFollowing only moves forward, so these lookups must follow the element
                // order of the body: if productID came before spID, the search for it would start
                // past it. Names are matched as written, prefix included, so ns2:spID matches only
                // elements using the ns2 prefix.
                reader.ReadToFollowing("ID");
                var idStr = reader.ReadElementString();
                Log.DebugFormat("id:{0}", idStr);

                reader.ReadToFollowing("type");
                var typeStr = reader.ReadElementString();
                Log.DebugFormat("type:{0}", typeStr);

                reader.ReadToFollowing("ns2:spID");
                var spIdStr = reader.ReadElementString();
                Log.DebugFormat("spId:{0}", spIdStr);

                reader.ReadToFollowing("ns2:productID");
                var productIdStr = reader.ReadElementString();
                Log.DebugFormat("productId:{0}", productIdStr);

                reader.ReadToFollowing("ns2:serviceID");
                var serviceIdStr = reader.ReadElementString();
                Log.DebugFormat("serviceId:{0}", serviceIdStr);

                reader.ReadToFollowing("ns2:serviceList");
                var serviceListStr = reader.ReadElementString();
                Log.DebugFormat("serviceList:{0}", serviceListStr);

                reader.ReadToFollowing("ns2:updateType");
                var updateTypeStr = reader.ReadElementString();
                Log.DebugFormat("updateType:{0}", updateTypeStr);

                reader.ReadToFollowing("ns2:updateTime");
                var updateTimeStr = reader.ReadElementString();
                Log.DebugFormat("updateTime:{0}", updateTimeStr);

                reader.ReadToFollowing("ns2:updateDesc");
                var updateDescStr = reader.ReadElementString();
                Log.DebugFormat("updateDesc:{0}", updateDescStr);

                reader.ReadToFollowing("ns2:effectiveTime");
                var effectiveTimeStr = reader.ReadElementString();
                Log.DebugFormat("effectiveTime:{0}", effectiveTimeStr);

                reader.ReadToFollowing("ns2:expiryTime");
                var expiryTimeStr = reader.ReadElementString();
                Log.DebugFormat("expiryTime:{0}", expiryTimeStr);

                // key and value are the first such elements after expiryTime, so only one
                // extension pair is taken.
                reader.ReadToFollowing("key");
                var keyStr = reader.ReadElementString();
                Log.DebugFormat("key:{0}", keyStr);

                reader.ReadToFollowing("value");
                var valueStr = reader.ReadElementString();
                Log.DebugFormat("value:{0}", valueStr);


                var s = new DataSync();
                var user = new UserID();
                user.Msisdn = idStr;
                // int.Parse throws FormatException when type is not a whole number, ending the
                // action with that exception; updateType below is parsed the same way.
                user.Type = int.Parse(typeStr);

                var request = new SyncOrderRelationRequest();
                request.UserId = user;
                request.SpId = spIdStr;
                request.ProductId = productIdStr;
                request.ServiceId = serviceIdStr;
                request.ServiceList = serviceListStr;
                request.UpdateTime = updateTimeStr;
                request.UpdateDescription = updateDescStr;
                request.UpdateType = int.Parse(updateTypeStr);
                request.EffectiveTime = effectiveTimeStr;
                request.ExpiryTime = expiryTimeStr;

                var namedpara = new NamedParameter();
                namedpara.Value = valueStr;
                namedpara.Key = keyStr;
                request.ExtensionInfo = namedpara;

                // Result and ResultDescription of the response go into the reply as they are.
                var response = s.SyncOrderRelation(request);

                // The reply is built by concatenation. For example, a Result of 0 and a
                // description ok yield
                // <loc:result>0</loc:result><loc:resultDescription>ok</loc:resultDescription>
                // inside the envelope.
                var resStr = @"<?xml version='1.0' encoding='UTF-8'?><soapenv:Envelope xmlns:soapenv='http://schemas.xmlsoap.org/soap/envelope/' xmlns:loc='http://www.csapi.org/schema/parlayx/data/sync/v1_0/local'><soapenv:Header/><soapenv:Body><loc:syncOrderRelationResponse><loc:result>" +
                                response.Result + "</loc:result><loc:resultDescription>" +
                                response.ResultDescription +
                                "</loc:resultDescription></loc:syncOrderRelationResponse></soapenv:Body></soapenv:Envelope>";
                Log.DebugFormat("returned:{0}", resStr);
                return Content(resStr, "text/xml");
            }
        }
        /// <summary>
        /// Reads the whole body as UTF-8 text from the stream's current position; the using blocks
        /// dispose the request input stream, so this runs once per request.
        /// </summary>
        private string GetDocumentContents(System.Web.HttpRequestBase Request)
        {
            string documentContents;
            using (Stream receiveStream = Request.InputStream)
            {
                using (StreamReader readStream = new StreamReader(receiveStream, Encoding.UTF8))
                {
                    documentContents = readStream.ReadToEnd();
                }
            }
            return documentContents;
        }

    }
}
