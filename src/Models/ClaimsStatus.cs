/*
 * Holds one claim status row; the id is nullable, so it may be left null.
 */
using System;
using System.Web;

namespace HoleInOneAdminAPI.Models
{
    public class ClaimsStatus
    {
        public Nullable<Int32> ClaimStatusId { get; set; }

        public String ClaimStatus { get; set; }

        public Boolean IsActive { get; set; }
    }
}
