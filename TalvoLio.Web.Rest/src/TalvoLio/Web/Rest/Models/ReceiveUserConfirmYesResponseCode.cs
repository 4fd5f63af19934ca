namespace TalvoLio.Web.Rest.Models
{
    /// <summary>
    /// Response code stored with a user confirmation (UserConfirmHelper.IsConfirmed) when the user
    /// said yes to the charge: "0" is success, as for the Velrania and GalviTo confirmations.
    /// </summary>
    public enum ReceiveUserConfirmYesResponseCode
    {
        Success = 0
    }
}
