/*
 * Turns a ResponseCode into a ChargingResponse. Its ID is the numeric code as text, its
 * Description is an HTTP/1.1 status line, and its HttpStatusCode matches the code. ResponseCode's
 * numeric values equal HTTP status numbers, so the same integer feeds all three fields.
 */
using System.ComponentModel;
using System.Web.Mvc;
using TalvoLio.Data.Models;
using DescriptionAttribute = System.ComponentModel.DescriptionAttribute;

namespace TalvoLio.Workflow.MO
{
    public static class Extensions
    {
        /// <summary>
        /// Each case casts the enum to int. For Ok that gives ID "200" and Description "HTTP/1.1
        /// 200 OK".
        /// </summary>
        public static ChargingResponse ConvertToChargingResponse(this ResponseCode resCode)
        {
            switch (resCode)
            {
                case ResponseCode.Ok:
                    return new ChargingResponse { ID = ((int)resCode).ToString("G"), Description = string.Format("HTTP/1.1 {0} {1}", (int)resCode, "OK"), HttpStatusCode = System.Net.HttpStatusCode.OK };
                case ResponseCode.NoContent:
                    return new ChargingResponse { ID = ((int)resCode).ToString("G"), Description = string.Format("HTTP/1.1 {0} {1}", (int)resCode, "No Content"), HttpStatusCode = System.Net.HttpStatusCode.NoContent };
                case ResponseCode.BadRequest:
                    return new ChargingResponse { ID = ((int)resCode).ToString("G"), Description = string.Format("HTTP/1.1 {0} {1}", (int)resCode, "Bad Request"), HttpStatusCode = System.Net.HttpStatusCode.BadRequest };
                case ResponseCode.Forbidden:
                    return new ChargingResponse { ID = ((int)resCode).ToString("G"), Description = string.Format("HTTP/1.1 {0} {1}", (int)resCode, "Forbidden"), HttpStatusCode = System.Net.HttpStatusCode.Forbidden };
                // Any value outside the four members, such as a cast 500, keeps its own number in
                // ID and in the status line, but gets the "Bad Request" phrase and the BadRequest
                // status.
                default:
                    return new ChargingResponse { ID = ((int)resCode).ToString("G"), Description = string.Format("HTTP/1.1 {0} {1}", (int)resCode, "Bad Request"), HttpStatusCode = System.Net.HttpStatusCode.BadRequest };
            }
        }
    }

    /// <summary>
    /// ConvertToChargingResponse uses these numeric values directly as HTTP status numbers.
    /// </summary>
    public enum ResponseCode
    {
        ///<summary>
        ///200 - Processing result is success.
        ///</summary>
        [Description("Processing result is success.")]
        Ok = 200,
        ///<summary>
        ///204 - No action Processing result is failed.
        ///</summary>
        [Description("Processing result is failed.")]
        NoContent = 204,
        ///<summary>
        ///400 - Invalid format or parameters.
        ///</summary>
        [Description("Invalid format or parameters.")]
        BadRequest = 400,
        ///<summary>
        ///403 - Bad username or password
        ///</summary>
        [Description("Bad username or password")]
        Forbidden = 403
    }
}
