/*
 * Holds one event list entry, with camel-case property names unlike the Pascal-case models beside
 * it.
 */
namespace HoleInOneAdminAPI.Models
{
    public class Event
    {
        public int eventListId { get; set; }
        public bool isActive { get; set; }
        public string description { get; set; }
        public string name { get; set; }
    }
}
