/*
 * Carries the fields of a registration form. Only display labels are declared, so no validation
 * happens here. Birthday stays a raw string despite its dd/mm/yyyy label.
 */
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace TalvoLio.Web.Rest.ViewModel
{
    public class RegisterViewModel
    {
        [Display(Name = "Username")]
        public string Username { get; set; }

        [Display(Name = "First name")]
        public string Firstname { get; set; }

        [Display(Name = "Last name")]
        public string Lastname { get; set; }

        [Display(Name = "Email")]
        public string Email { get; set; }

        [Display(Name = "Password")]
        public string Password { get; set; }

        [Display(Name = "Confirm password")]
        public string ConfirmPassword { get; set; }

        [Display(Name = "Birthday (dd/mm/yyyy)")]
        public string Birthday { get; set; }

        [Display(Name = "Gender")]
        public string Gender { get; set; }
    }
}
