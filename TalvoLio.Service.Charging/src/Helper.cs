using System;
using TalvoLio.Data.Enums;

namespace TalvoLio.Service.Charging
{
    public static class Helper
    {
        /// <summary>
        /// Builds an assembly-qualified type name for a test charger, meant for type loading by
        /// name. With the database flag set, it always returns the common charger and ignores the
        /// code.
        /// </summary>
        public static string GetFakeChargerClassName(HardCodedChargingCode hardCodedChargingCode, bool useChargerSetInDatabase = false)
        {
            if (useChargerSetInDatabase)
            {
                return ("TalvoLio.Service.SubscriptionRenewal.Custom.CommonCharger, TalvoLio.Service.SubscriptionRenewal");
            }

            return string.Format("TalvoLio.Service.Charging.Debug.{0}, TalvoLio.Service.Charging.Debug", GetHardCodedClassName(hardCodedChargingCode));
        }

        /// <summary>
        /// Success, and Template5k, Template10k, Ussd, WEB and Free (passed where the operator has
        /// already billed the user), map to SuccessSendMTAPI; BalanceNotEnough and Undefined to their
        /// own test class. NotHardCoded and any other code throw, so a new code needs a case here.
        /// </summary>
        public static string GetHardCodedClassName(HardCodedChargingCode hardCodedChargingCode)
        {
            switch (hardCodedChargingCode)
            {
                case HardCodedChargingCode.Success:
                case HardCodedChargingCode.Template5k:
                case HardCodedChargingCode.Template10k:
                case HardCodedChargingCode.Ussd:
                case HardCodedChargingCode.WEB:
                case HardCodedChargingCode.Free:
                    return "SuccessSendMTAPI";

                case HardCodedChargingCode.BalanceNotEnough:
                    return "BalanceNotEnoughSendMTAPI";

                case HardCodedChargingCode.Undefined:
                    return "UndefinedSendMTAPI";

                case HardCodedChargingCode.NotHardCoded:
                    throw new ApplicationException(string.Format("GetTypeFromHardCode should not be called with parameter {0}", HardCodedChargingCode.NotHardCoded));

                default:
                    throw new ApplicationException(string.Format("GetClassNameFromHardCode not defined for [{0}]. This code may need to be added", hardCodedChargingCode));
            }
        }
    }
}
