/*
 * Public view of a user profile, filled by Extensions.ConvertToModel from a profile row.
 */
namespace TalvoLio.Data.Rest.Models
{
    public class Profile
    {
        public string NickName { get; set;}
        public int PictureAvatarId { get; set;}
        public int UserTypeId { get; set;}
        public string Login { get; set; }
    }
}
