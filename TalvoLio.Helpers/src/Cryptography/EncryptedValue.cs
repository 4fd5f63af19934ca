/*
 * Pairs a value with its signature as two independent string properties.
 */
using TalvoLio.Data;

namespace TalvoLio.Helpers.Cryptography
{
    public class EncryptedValue
    {
        public string Value { get; set; }
        public string Signature { get; set; }
    }
}
