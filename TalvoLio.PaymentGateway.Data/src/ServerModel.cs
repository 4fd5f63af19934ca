namespace TalvoLio.PaymentGateway.Data
{
    /// <summary>
    /// Static class defining the possible roles for different users
    /// </summary>
    public static class UserRoles
    {
        /// <summary>
        /// These role IDs are fixed integers compared against stored user data. Changing a value
        /// reassigns existing users to a different role.
        /// </summary>
        public const int MERCHANT = 1;
        public const int ADMINISTRATOR = 2;
        public const int DEVELOPER = 3;
    }

    /// <summary>
    /// Defined strings for any permission based functionality
    /// </summary>
    public static class UserPermissions
    {
        /// <summary>
        /// Permission to access application
        /// </summary>
        public const string APPLICATIONS = "Applications";
        /// <summary>
        /// Permission to access master configurations
        /// </summary>
        public const string MASTER = "Master";
        /// <summary>
        /// Permission to access user management page
        /// </summary>
        public const string USER_MANAGEMENT = "User Management";
    }
}
