/*
 * Holds one disease type row, shaped the same as BusinessType; it has no logic and its ids default
 * to 0 when unset.
 */
using System;
using System.Web;

namespace HoleInOneAdminAPI.Models
{
    public class DiseaseType
    {
        public Int32 DiseaseTypeId { get; set; }

        public String DiseaseTypeName { get; set; }

        public String Description { get; set; }

        public Boolean IsActive { get; set; }

        public Int32 CreatedOrUpdatedByUserId { get; set; }

    }
}
