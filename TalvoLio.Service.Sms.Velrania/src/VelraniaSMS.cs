/*
 * Sends an MT message through the Velrania gateway: SendMT passes the configured API URL and two
 * RSA key settings to MelveLioHelper.SendRequest, logs the outcome and returns the helper's
 * response unchanged.
 */
using System;
using System.Configuration;
using TalvoLio.Data.Models;
using TalvoLio.Helpers;

namespace TalvoLio.Service.Sms.Velrania
{
    public static class VelraniaSMS
    {
        private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(typeof(VelraniaSMS));
        private const string SubServiceId = "sub";
        private const string SubCpName = "8e";
        private const string CpCode = "050";
        private const string ServiceId = "14";
        private const string Cmd = "MT";

        /// <summary>
        /// Built once at type initialization, so the timestamp stays fixed for the process
        /// lifetime: "050", then a 12-digit yyyyMMddHHmm stamp, then the helper's current code.
        /// </summary>
        private static readonly string CpRequestId = string.Format("{0}{1}{2}", CpCode, DateTime.Now.ToString("yyyyMMddHHmm"),
            MelveLioHelper.GetCurrentXxxCode);

        /// <summary>
        /// Read once at type initialization; a missing key gives null.
        /// </summary>
        private static readonly string SendMtUrl = ConfigurationManager.AppSettings["Velrania_ApiUri"];
        private static readonly string AesKeyPath = ConfigurationManager.AppSettings["Velrania_AESKeyPath"];
        private static readonly string PublicRsaKeyPath = ConfigurationManager.AppSettings["Velrania_RSAPub1"];
        private static readonly string PrivateRsaKeyPath = ConfigurationManager.AppSettings["Velrania_RSAPriv2"];

        public static ChargingResponse SendMT(IWorkflowSetting portal, ISms sms)
        {
            ChargingResponse response;
            var serverUri = SendMtUrl;
            // Read from app settings on every call, under the same keys as the key-path fields.
            var publicRsaKeyContent = ConfigurationManager.AppSettings["Velrania_RSAPub1"];
            var privateRsaKeyContent = ConfigurationManager.AppSettings["Velrania_RSAPriv2"];
            response = MelveLioHelper.SendRequest(serverUri, publicRsaKeyContent, privateRsaKeyContent);
            // Only an ID of "0" is logged as success; any other ID goes to the error log, and the
            // response is returned either way.
            if (response.ID.Equals("0"))
            {
                Log.InfoFormat("SendMT reponse: {0}, {1}", response.ID, response.Description);
            }
            else
            {
                Log.ErrorFormat("Unable to send MT [HttpStatusCode:{0}, Message:{1}, Url:{2}]", response.ID, response.Description, serverUri);
            }
            return response;
        }
    }
}
