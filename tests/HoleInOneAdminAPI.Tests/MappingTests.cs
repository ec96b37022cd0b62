/*
 * Posts scheme attendance and liability level mappings to the gateway as JSON and reads back the
 * request it relayed to the data service. The policy id must arrive unchanged and the mapping list
 * must arrive as an XML string of rows. A body the gateway cannot convert gets the failure text
 * instead.
 */
using System.Xml.Linq;

namespace HoleInOneAdminAPI.Tests;

/// <summary>Job 16: scheme attendance and liability level mappings reach the liability service as a PublicEmployerMaster.</summary>
public class MappingTests
{
    [Theory]
    [InlineData("saveschemeattendancemapping", "ListSchemeAttendanceMappingGridValues", "SchemeAttendanceMappingId", "AttendanceId")]
    [InlineData("saveschemelevelmapping", "ListSchemeLevelMappingGridValues", "SchemeLiabilityLevelMappingId", "LiabilityLevelId")]
    public async Task A_mapping_is_sent_as_xml_rows(string action, string list, string mappingId, string itemId)
    {
        string json = $"{{\"PolicyId\":7,\"{list}\":[{{\"{mappingId}\":11,\"{itemId}\":21,\"IsActive\":true}},{{\"{mappingId}\":12,\"{itemId}\":22,\"IsActive\":false}}]}}";
        var echo = (await Gateway.Post("api/liability/" + action, json)).Relayed("POST", "api/liability/" + action);
        Assert.Equal(7, (int)echo["Body"]["PolicyId"]);
        // Each child of the XML root is one row, read as mapping id, item id and flag, in JSON
        // order.
        var rows = XDocument.Parse((string)echo["Body"]["XmlString"]).Root.Elements()
            .Select(row => ((string)row.Element(mappingId), (string)row.Element(itemId), (string)row.Element("IsActive")));
        Assert.Equal(new[] { ("11", "21", "true"), ("12", "22", "false") }, rows);
    }

    [Fact]
    public async Task A_mapping_that_cannot_be_converted_is_not_saved()
    {
        Assert.Equal("Saving Failed!!!", (string)await Gateway.Post("api/liability/saveschemelevelmapping", null));
    }
}
