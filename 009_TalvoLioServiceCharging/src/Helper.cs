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
        /// Only Success, BalanceNotEnough and Undefined map to a test class. NotHardCoded and any
        /// enum value added later throw, so a new code needs a case here.
        /// </summary>
        public static string GetHardCodedClassName(HardCodedChargingCode hardCodedChargingCode)
        {
            switch (hardCodedChargingCode)
            {
                case HardCodedChargingCode.Success:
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
