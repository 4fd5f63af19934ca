/*
 * Belverex SMS handling, where the subscribe message is always empty, whatever the price, portal,
 * number, time or subscription type.
 */
using System;
using TalvoLio.Data.Models;
using TalvoLio.Workflow.Default;

namespace TalvoLio.Workflow.Belverex
{
    public class SmsMessageManager : SmsMessageManagerBase
    {
        public override string GetSubscribeMessage(IPrice price, IWorkflowSetting portal, string msisdn, DateTime time, byte subscriptionType)
        {
            return "";
        }
    }
}
