/*
 * Groups a list of per-month cancellation rate rows with one cover group id. Each row keeps its
 * rates and even its liability id as strings, so any numeric parsing is left to the code that
 * reads them.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace HoleInOneAdminAPI.Models
{
    public class CancellationData
    {
        public List<CancellationDataValues> ListCancellationDataGridValues { get; set; }
        public Int32 CoverGroupId { get; set; }
    }

    public class CancellationDataValues
    {
        public Int32 MonthOfEventId { get; set; }

        public string Month { get; set; }

        /// <summary>
        /// Held as a string even though its name ends in Id.
        /// </summary>
        public string CancellationLiabilityId { get; set; }

        public string IndoorRate { get; set; }

        public string OutdoorRate { get; set; }

        public string TemporaryStructure { get; set; }
    }
}
