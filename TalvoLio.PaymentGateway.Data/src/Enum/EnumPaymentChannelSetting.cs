/*
 * Declares named constants with implicit values 0 (successUrl) to 33 (ServiceID) in declaration
 * order, so inserting or reordering members renumbers every later one.
 */
namespace TalvoLio.PaymentGateway.Data.Enum
{
    public enum EnumPaymentChannelSetting
    {
        successUrl,
        key,
        secretKey,
        debug,
        StoreKey,
        StoreId,
        serverUrl,
        cancelUrl,
        Alg,
        RMID,
        merchantId,
        merchantKey,
        gvUrl,
        username,
        password,
        applicationCode,
        version,
        molUrl,
        /// <summary>
        /// Case matters here: username (13), UserName (18) and Username (32) are three separate
        /// members with separate numbers.
        /// </summary>
        UserName,
        Password,
        PartnerId,
        PartnerCode,
        publickey,
        privatekey,
        mpin,
        ServiceCodes,
        unipinGuid,
        unipinSecretKey,
        unipinUrl,
        accessKey,
        shortCode,
        Endpoint,
        Username,
        ServiceID

    }
}
