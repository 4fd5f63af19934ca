/*
 * Checks a renewal request against the portal's charging credentials and field formats. It answers
 * with a charging response built from the first check that fails, or with Ok when all checks pass.
 * FendalioRenewalManager.HandleMo calls it first and runs the action only when the returned ID
 * equals the Ok code.
 */
using System;
using TalvoLio.Data.Models;
using TalvoLio.Workflow.MO.Norrodor;

namespace TalvoLio.Workflow.MO.Fendalio
{
    public static class Extensions
    {
        public static ChargingResponse ValidateParameters(this RenewalRequestParams reqParams, PortalExtended portal)
        {
            if (string.IsNullOrEmpty(reqParams.Username) ||
                string.IsNullOrEmpty(reqParams.Password) ||
                string.IsNullOrEmpty(reqParams.ServiceId) ||
                string.IsNullOrEmpty(reqParams.Msisdn) ||
                string.IsNullOrEmpty(reqParams.ChargeTime) ||
                string.IsNullOrEmpty(reqParams.ChargingStatus) || 
                string.IsNullOrEmpty(reqParams.Mode) ||
                string.IsNullOrEmpty(reqParams.Amount))
            {
                return MO.Extensions.ConvertToChargingResponse(MO.ResponseCode.BadRequest);
            }

            // Credentials are checked before mode, status and formats, so a request with wrong
            // credentials gets Forbidden even if its other fields are malformed. The username
            // match ignores case; the password match does not.
            if (!reqParams.Username.Equals(portal.ChargingApiConfiguration.Username, StringComparison.OrdinalIgnoreCase))
            {
                return MO.Extensions.ConvertToChargingResponse(MO.ResponseCode.Forbidden);
            }

            if (!reqParams.Password.Equals(portal.ChargingApiConfiguration.Password, StringComparison.Ordinal))
            {
                return MO.Extensions.ConvertToChargingResponse(MO.ResponseCode.Forbidden);
            }

            if (!System.Text.RegularExpressions.Regex.IsMatch(reqParams.Mode, string.Format("^({0}|{1})$", RequestMode.Check, RequestMode.Real)))
            {
                return MO.Extensions.ConvertToChargingResponse(MO.ResponseCode.BadRequest);
            }

            // ChargingStatus must be exactly one digit, 0 or 1, the two RenewalAction values.
            if (!System.Text.RegularExpressions.Regex.IsMatch(reqParams.ChargingStatus, @"^[0-1]$"))
            {
                return MO.Extensions.ConvertToChargingResponse(MO.ResponseCode.BadRequest);
            }
            
            // Check invalid formatted params
            try
            {
                // The results are discarded. The calls only prove that ChargeTime is fourteen
                // digits running from year down to seconds and that Amount is an integer, so later
                // code can parse them again without a format error.
                DateTime.ParseExact(reqParams.ChargeTime, "yyyyMMddHHmmss", null);
                int.Parse(reqParams.Amount);
            }
            catch (FormatException)
            {
                return MO.Extensions.ConvertToChargingResponse(MO.ResponseCode.BadRequest);
            }

            return MO.Extensions.ConvertToChargingResponse(MO.ResponseCode.Ok);
        }
    }
}
