namespace TalvoLio.Service.Charging
{
    using TalvoLio.Data.Enums;
    using TalvoLio.Data.Models;

    /// <summary>
    ///     The fendalio MT.
    /// </summary>
    public class FendalioSendMTAPI : SendMTAPIBase
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="FendalioSendMTAPI" /> class.
        /// </summary>
        /// <param name="portal">
        ///     The _portal.
        /// </param>
        public FendalioSendMTAPI(IWorkflowSetting portal)
            : base(portal)
        {
        }

        /// <summary>
        ///     All charging is done by MPS.
        /// </summary>
        /// <param name="portal">
        ///     The portal.
        /// </param>
        /// <param name="sms">
        ///     The sms.
        /// </param>
        /// <param name="amount">
        ///     The amount.
        /// </param>
        /// <param name="chargingAction">
        ///     The charging action.
        /// </param>
        /// <param name="billServiceID">
        ///     The bill service id.
        /// </param>
        /// <returns>
        ///     A ChargingResponse
        /// </returns>
        public override ChargingResponse SendMT(
            IWorkflowSetting portal,
            ISms sms,
            decimal amount,
            ChargingAction chargingAction,
            string billServiceID)
        {
            // No call is made here; every action returns 100020 and leaves the message and amount
            // untouched.
            return new ChargingResponse { ID = "100020", Description = "All charging done at MPS site" };
        }
    }
}
