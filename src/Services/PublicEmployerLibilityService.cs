/*
 * Both builders copy the mapping's PolicyId and hand its grid rows to one generic helper, so the
 * attendance and level mappings differ only in which list ends up serialized in XmlString.
 */
using System.IO;
using System.Xml.Serialization;
using HoleInOneAdminAPI.Models;

namespace HoleInOneAdminAPI.Services
{
    /// <summary>
    /// Turns a posted scheme mapping into the PublicEmployerMaster that the liability data service
    /// expects, with the mapping's rows as XML in XmlString.
    /// </summary>
    public class PublicEmployerLibilityService
    {
        public PublicEmployerMaster CreatePublicEmployerLibility(SchemeAttendanceMapping schemeAttendanceMapping)
        {
            return new PublicEmployerMaster
            {
                PolicyId = schemeAttendanceMapping.PolicyId,
                XmlString = ToXml(schemeAttendanceMapping.ListSchemeAttendanceMappingGridValues)
            };
        }

        public PublicEmployerMaster CreatePublicEmployerLibilityLevel(SchemeLevelMapping schemeLevelMapping)
        {
            return new PublicEmployerMaster
            {
                PolicyId = schemeLevelMapping.PolicyId,
                XmlString = ToXml(schemeLevelMapping.ListSchemeLevelMappingGridValues)
            };
        }

        /// <summary>
        /// T is the compile-time type of the list passed in, so XmlSerializer names the root and
        /// row elements after that declared list type; writing through a StringWriter makes the XML
        /// declaration say utf-16.
        /// </summary>
        private static string ToXml<T>(T rows)
        {
            using (var writer = new StringWriter())
            {
                new XmlSerializer(typeof(T)).Serialize(writer, rows);
                return writer.ToString();
            }
        }
    }
}
