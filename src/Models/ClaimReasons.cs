/*
 * Holds one claim reason row; its id is nullable and may be left null, while IsActive defaults to
 * false.
 */
using System;
using System.Web;

namespace HoleInOneAdminAPI.Models
{
    public class ClaimReasons
    {
        public Nullable<Int32> ClaimReasonId { get; set; }

        public String ClaimReason { get; set; }

        public String Description { get; set; }

        public Boolean IsActive { get; set; }
    }
}
