namespace TalvoLio.Helpers.Cryptography
{
    /// <summary>
    /// Triple DES with the key given as the text of a TripleDESKeyPath file (48 hex digits of key,
    /// 16 of IV), as TripleDesAndRSA and 067's UproConfirm call it. An empty key means the file that
    /// the TripleDESKeyPath setting names. The work is done by SimpleTripleDES.
    /// </summary>
    public static class TrippleDesCrypto
    {
        public static string EncryptDES(string value, string key)
        {
            return Create(key).Encrypt(value);
        }

        public static string DecryptDES(string value, string key)
        {
            return Create(key).Decrypt(value);
        }

        private static SimpleTripleDES Create(string key)
        {
            return string.IsNullOrWhiteSpace(key) ? new SimpleTripleDES() : new SimpleTripleDES(key);
        }
    }
}
