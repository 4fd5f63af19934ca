/*
 * Holds the raw strings of one subscription request and the mode names the request must use.
 */
using System;

namespace TalvoLio.Workflow.MO.Fendalio
{
    public class SubsriptionRequestParams
    {
        public string Username;
        public string Password;
        public string ServiceId;
        public string Msisdn;
        public string ChargeTime;
        /// <summary>
        /// This field is filled from the request's param argument. ValidateParameters accepts a
        /// single digit from 0 to 3.
        /// </summary>
        public string Action;
        public string Mode;
        public string Amount;
        public string Command;
        public string IpAddress;

        public SubsriptionRequestParams(string username, string password, string serviceId, string msisdn, string chargeTime, string action, string mode, string amount, string command, string ipAddress)
        {
            Username = username;
            Password = password;
            ServiceId = serviceId;
            Msisdn = msisdn;
            ChargeTime = chargeTime;
            Action = action;
            Mode = mode;
            Amount = amount;
            Command = command;
            IpAddress = ipAddress;
        }

        /// <summary>
        /// Prints every field for logging, with the password replaced by asterisks. The label
        /// "param" stands for Action.
        /// </summary>
        public override string ToString()
        {
            return string.Format("[username: {0}, password: {1}, serviceid: {2}, msisdn: {3}, chargetime: {4}, param: {5}, mode: {6}, amount: {7}, command: {8}, ip-address: {9}]", 
                Username, "******", ServiceId, Msisdn, ChargeTime, Action, Mode, Amount, Command, IpAddress);
        }
    }

    /// <summary>
    /// Mode values are matched case-sensitively, so only upper-case CHECK and REAL pass validation.
    /// </summary>
    class RequestMode
    {
        public const string Check = "CHECK";
        public const string Real = "REAL";
    }
}
