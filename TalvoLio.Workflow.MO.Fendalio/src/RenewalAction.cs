/*
 * Renewal ChargingStatus digits: 0 for a successful charge, 1 for a failed one.
 */
namespace TalvoLio.Workflow.MO.Fendalio
{
    public enum RenewalAction
    {
        ChargeSuccess = 0,

        ChargeFailed = 1
    }
}
