/*
 * Holds the country mapping grid rows for one policy, typed as SchemeSchemeMappingGridValues.
 */
using System.Collections.Generic;

namespace HoleInOneAdminAPI.Models
{
    public class SchemeCountryMapping
    {
        public List<SchemeSchemeMappingGridValues> ListSchemeCountryMappingGridValues { get; set; }
        public int  PolicyId { get; set; }
    } 
}
