/*
 * Carries a password change request as plain strings plus a broker flag; the class itself does not
 * compare NewPassword with ConfirmPassword.
 */
using System;
using System.Web;

namespace HoleInOneAdminAPI.Models
{
    public class ChangePassword
    {
        public String UserName { get; set; }
        public String CurrentPassword { get; set; }
        public String NewPassword { get; set; }
        public String ConfirmPassword { get; set; }
        public String UserGUID { get; set; }

        public Boolean IsBrokerUser { get; set; }
    }
}
