/*
 * Bundles property grid rows with their cover group. Each row gives an item with its excess,
 * limits and premium rate, all held as strings, so any arithmetic on them needs a conversion
 * outside this class.
 */
using System.Collections.Generic;

namespace HoleInOneAdminAPI.Models
{
    public class PropertyMaster
    {
        public List<PropertyMasterValues> ListPropertyGridValues { get; set; }
        public int CoverGroupId { get; set; }
    }

    public class PropertyMasterValues
    {
        public string Excess { get; set; }
        public string Item { get; set; }
        public string MaxTotalLimit { get; set; }
        public string PremiumRate { get; set; }
        public int PropertyItemId { get; set; }
        public string PropertyLiabilityId { get; set; }
        public string SingleArticleLimit { get; set; }
    }
}
