namespace TalvoLio.Helpers.Cryptography
{
    /// <summary>
    /// RSA with keys given as text (XML), as TripleDesAndRSA calls it (it was imported there from
    /// an RSALib namespace that no part holds). The work is done by EncryptionHelper.
    /// </summary>
    public static class RSACrypto
    {
        public static string Sign(string data, string privateKey)
        {
            return EncryptionHelper.CreateDataSignRSA(data, privateKey.Trim());
        }

        public static bool Verify(string data, string signature, string publicKey)
        {
            return EncryptionHelper.CheckSignRSA(data, signature, publicKey.Trim());
        }

        public static string Encrypt(string data, string publicKey)
        {
            return EncryptionHelper.EncryptRSA(data, publicKey.Trim());
        }

        public static string Decrypt(string data, string privateKey)
        {
            return EncryptionHelper.DecryptRSA(data, privateKey.Trim());
        }
    }
}
