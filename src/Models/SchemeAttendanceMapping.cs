/*
 * Links a policy to attendance entries. Each grid row carries its mapping id, the attendance id
 * and an active flag, which reads false unless set.
 */
using System.Collections.Generic;

namespace HoleInOneAdminAPI.Models
{
    public class SchemeAttendanceMapping
    {
        public List<SchemeAttendanceMappingGridValues> ListSchemeAttendanceMappingGridValues { get; set; }
        public int PolicyId { get; set; }
    }

    public class SchemeAttendanceMappingGridValues
    {
        public int SchemeAttendanceMappingId { get; set; }
        public int AttendanceId { get; set; }
        public bool IsActive { get; set; }
    }
}
