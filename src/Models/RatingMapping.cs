/*
 * Holds a policy's rating mapping grid as untyped rows, together with a list of event location
 * countries, each of which has an id and a name.
 */
using System.Collections.Generic;

namespace HoleInOneAdminAPI.Models
{
    public class RatingMapping
    {
        public List<object> ListRatingMappingGridValues { get; set; }
        public List<EventLocationContry> listEventLoactionaCountry { get; set; }
        public int PolicyId { get; set; }
    }

    public class EventLocationContry
    {
        public int EventLocationCountryId { get; set; }
        public string CountryName { get; set; }
    }
}
