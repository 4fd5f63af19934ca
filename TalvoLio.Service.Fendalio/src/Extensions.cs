/*
 * Turns a ChargingResponse into a numeric result string by its HTTP status: OK gives "0",
 * BadRequest "300", Forbidden "301", and any other status "1".
 */
using System.Net;
using TalvoLio.Data.Models;

namespace TalvoLio.Service.Fendalio
{
    public static class Extensions
    {
        public static string ConvertToString(this ChargingResponse resCode)
        {
            switch (resCode.HttpStatusCode)
            {
                case HttpStatusCode.OK:
                    return "0";
                case HttpStatusCode.BadRequest:
                    return "300";

                case HttpStatusCode.Forbidden:
                    return "301";

                default:
                    return "1";
            }
        }
    }
}
