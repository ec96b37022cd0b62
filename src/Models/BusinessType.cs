/*
 * Plain data holder for one business type record; it has no logic, so every value comes from
 * whoever fills it.
 */
using System;
using System.Web;

namespace HoleInOneAdminAPI.Models
{
    public class BusinessType
    {
        public Int32 BusinessTypeId { get; set; }

        public String BusinessTypeName { get; set; }

        public String Description { get; set; }

        public Boolean IsActive { get; set; }

        /// <summary>
        /// A plain Int32, so it reads 0 when a caller leaves it unset.
        /// </summary>
        public Int32 CreatedOrUpdatedByUserId { get; set; }

    }
}
