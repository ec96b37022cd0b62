/*
 * Checks that the gateway relays calls to its data service: a GET keeps its query string and a
 * POST keeps its JSON body, both read back from the relayed request.
 */
namespace HoleInOneAdminAPI.Tests;

/// <summary>The gateway relays a request to its data service with its path, query and body.</summary>
public class RelayTests
{
    [Fact]
    public async Task A_get_reaches_the_data_service_with_its_query()
    {
        // Relayed is given the path alone, because the query travels separately and is checked
        // below.
        var echo = (await Gateway.Get("api/user/populatewebuserdetailbyid?companyId=5"))
            .Relayed("GET", "api/user/populatewebuserdetailbyid");
        Assert.Equal("5", (string)echo["Query"]["companyId"]);
    }

    [Fact]
    public async Task A_post_relays_its_body()
    {
        var echo = (await Gateway.Post("api/location/savecountrydetails", "{\"CountryId\":12,\"CountryName\":\"Wales\"}"))
            .Relayed("POST", "api/location/savecountrydetails");
        Assert.Equal(12, (int)echo["Body"]["CountryId"]);
        Assert.Equal("Wales", (string)echo["Body"]["CountryName"]);
    }
}
