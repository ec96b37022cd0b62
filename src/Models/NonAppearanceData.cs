/*
 * Bundles non-appearance grid rows with the cover group they belong to. Each row pairs a person
 * count with a rate held as text, plus an id and an active flag.
 */
using System;
using System.Collections.Generic;

namespace HoleInOneAdminAPI.Models
{
    /// <summary>
    /// NonAppearance Object class
    /// </summary>
    public class NonAppearanceData
    {
        public List<NonAppearanceDataValues> ListNonAppearanceDataGridValues { get; set; }
        public int CoverGroupId { get; set; }
    }

    /// <summary>
    /// NonAppearanceDataValues Object class
    /// </summary>
    public class NonAppearanceDataValues
    {
        public int NonAppearanceId { get; set; }
        public int NumberOfPersons { get; set; }
        public string NonAppearanceRate { get; set; }
        public bool IsActive { get; set; }
    }
}
