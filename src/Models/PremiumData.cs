/*
 * Carries a cover group's premium grid for one liability type, plus its liability levels. The grid
 * rows are untyped objects, so the code that fills them sets their shape, while each level has an
 * id, a value, a description and an active flag.
 */
using System;
using System.Collections.Generic;

namespace HoleInOneAdminAPI.Models
{
    /// <summary>
    /// Premium data Object class
    /// </summary>
    public class PremiumData
    {
        public List<object> ListPremiumDataGridValues { get; set; }
        public List<LiabilityLevels> ListLiabilityLevels { get; set; }
        public int CoverGroupId { get; set; }
        public int LiabilityTypeId { get; set; }
    }

    public class LiabilityLevels
    {
        public int LiabilityLevelId { get; set; }
        public int Value { get; set; }
        public string LevelDescription { get; set; }
        public bool IsActive { get; set; }
    }
}
