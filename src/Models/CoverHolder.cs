/*
 * Holds one cover holder row; CoverholderID is nullable and CoverholderPin is kept as text, not a
 * number.
 */
using System;
using System.Web;

namespace HoleInOneAdminAPI.Models
{
    public class CoverHolder
    {
        public Nullable<Int32> CoverholderID { get; set; }
        public String CoverholderName { get; set; }
        public String CoverholderOffice { get; set; }
        public String CoverholderPin { get; set; }
        public Boolean IsActive { get; set; }
    }
}
