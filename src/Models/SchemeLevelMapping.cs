/*
 * Links a policy to liability levels. Each grid row holds its mapping id, the level id and an
 * active flag, and PolicyId reads 0 if it is never set.
 */
using System;
using System.Collections.Generic;

namespace HoleInOneAdminAPI.Models
{
    /// <summary>
    /// SchemeLevelMapping Object class
    /// </summary>
    public class SchemeLevelMapping
    {
        public List<SchemeLevelMappingGridValues> ListSchemeLevelMappingGridValues { get; set; }
        public int PolicyId { get; set; }
    }

    /// <summary>
    /// SchemeLevelMappingGridValues Object class
    /// </summary>
    public class SchemeLevelMappingGridValues
    {
        public int SchemeLiabilityLevelMappingId { get; set; }
        public int LiabilityLevelId { get; set; }
        public bool IsActive { get; set; }
    }
}
