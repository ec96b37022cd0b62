using System.Text;
using System.Text.Json.Nodes;

namespace HoleInOneAdminAPI.Tests;

/// <summary>
/// One test a job of ../shared/JOBS.md that the sign-in, relay, upload and mapping tests leave, and
/// the rules those jobs rest on.
/// </summary>
public class JobTests
{
    /// <summary>A GET reaches its data service's path with the whole query it was given.</summary>
    [Theory]
    [InlineData("api/masterpolicy/populatedeclarations?policyId=42", "api/masterpolicy/populatedeclarations")] // 12 master policies
    [InlineData("api/liability/populatecovergroupdetails?coverFlag=1&ratingMatrixId=9", "api/liability/rating/populatecovergroupdetails")] // 14 rating matrix
    [InlineData("api/liability/populatepremiumdata?policyId=5&coverGroupId=2&liabilityTypeId=1", "api/liability/populatepremiumdata")] // 15 liability
    [InlineData("api/underwriter/populaterisktypes?declarationId=3&isFromAggregate=True", "api/underwriter/aggregate/populaterisktypes")] // 17 underwriters
    [InlineData("api/location/populateratingmapping?policyId=4", "api/location/populateratingmapping")] // 18 locations
    [InlineData("api/event/populateratingratrixrventrappings?policyMasterId=1&eventTableId=2", "api/event/populateratingratrixrventrappings")] // 19 events
    [InlineData("api/cancellation/populatecancellationdetails?coverGroupId=6", "api/policy/populatecancellationdetails")] // 21 cancellations
    [InlineData("api/claimentry/copyentrydetailsuw?claimEntryId=1&claimEntryNumber=CE7", "api/claimentry/copyentrydetailsuw")] // 22 claims and claim entries
    [InlineData("api/entry/populateentryid?declarationId=3", "api/entry/populateentryid")] // 23 entries
    [InlineData("api/currency/populatecurrency", "api/currency/populatecurrency")] // 24 currencies
    [InlineData("api/prize/populateprizedetails?declarationId=3", "api/prize/populateprizedetails")] // 25 hole-in-one and prizes
    [InlineData("api/introducer/deleteintroducerdetails?introducerId=5", "api/introducer/deleteintroducerdetails")] // 26 introducers and invoice companies
    [InlineData("api/priceratingmaster/populatepricehnodetails?groupId=4", "api/priceratingmaster/populatepricehnodetails")] // 27 price rating
    [InlineData("api/quotation/populatelivequotes", "api/quotation/populatelivequotes")] // 28 quotations
    [InlineData("api/staticcategory/populatewitnesscontact?witnessInvoiceBrokerId=a1&witnessBrokerId=b2", "api/staticcategory/populatewitnesscontact")] // 29 static categories
    [InlineData("api/support/getsignpackageversion", "api/support/populatesignpackageversion")] // 30 support
    public async Task A_get_is_relayed(string url, string path)
    {
        // Relayed checks the echoed method and path; the path can differ from the URL called, as
        // where populatecovergroupdetails reaches the rating path.
        var echo = (await Gateway.Get(url)).Relayed("GET", path);
        // The query is the text after the first '?', or empty when the URL has none, as in the
        // currency row, which then expects an empty echoed Query.
        string query = url.Contains('?') ? url[(url.IndexOf('?') + 1)..] : "";
        // Pairs are split on '=' with no URL decoding, so the row values must be plain text;
        // "coverFlag=1&ratingMatrixId=9" gives coverFlag 1 and ratingMatrixId 9.
        var sent = query.Split('&', StringSplitOptions.RemoveEmptyEntries).Select(pair => pair.Split('='));
        // The dictionaries must match exactly, so a parameter the gateway drops or adds fails the
        // test.
        Assert.Equal(sent.ToDictionary(pair => pair[0], pair => pair[1]), echo["Query"].AsObject().ToDictionary(p => p.Key, p => (string)p.Value));
    }

    /// <summary>A POST reaches its data service's path with the posted record's fields.</summary>
    [Theory]
    [InlineData("api/user/saveinternalusers", "{\"UserId\":7,\"UserName\":\"jo\"}", "UserName", "jo")] // 5 internal users
    [InlineData("api/user/resetpassword", "{\"UserName\":\"jo\",\"NewPassword\":\"n3w\"}", "NewPassword", "n3w", null)] // 6 password reset, anonymous
    [InlineData("api/masters/claimreason/saveclaimreason", "{\"ClaimReasonId\":3,\"ClaimReason\":\"Rain\"}", "ClaimReason", "Rain")] // 8 master lists
    [InlineData("api/tpa/savetpadetails", "{\"TpaId\":3,\"TpaName\":\"T3\"}", "TpaName", "T3")] // 33 TPA
    public async Task A_post_is_relayed(string url, string json, string field, string value, string user = Gateway.Internal)
    {
        // A POST must reach the very path it was sent to; a null user sends no bearer token, as in
        // the password reset row.
        var echo = (await Gateway.Post(url, json, user)).Relayed("POST", url);
        Assert.Equal(value, echo["Body"][field].ToString());
    }

    [Theory]
    [InlineData("api/masters/occupationcode/uploadcsv")] // 11 occupation codes
    [InlineData("api/aggregate/uploadcsv")] // 20 aggregates
    public async Task A_csv_upload_relays_its_rows(string url)
    {
        // Rows go as a JSON array, and the echoed Body must keep both rows in their order.
        var echo = (await Gateway.Post(url, "[{\"Code\":\"A1\",\"Row\":1},{\"Code\":\"B2\",\"Row\":2}]")).Relayed("POST", url);
        Assert.Equal(new[] { "A1", "B2" }, echo["Body"].AsArray().Select(row => (string)row["Code"]));
    }

    [Fact]
    public async Task A_whole_master_record_is_forwarded()
    {
        // The nested Limits object and IsActive stand for fields the model does not name;
        // CreatedOrUpdatedByUserId 0 must come back unchanged, so this route is not stamped with
        // the user.
        var sent = JsonNode.Parse("{\"Id\":4,\"CreatedOrUpdatedByUserId\":0,\"ProductCode\":\"P1\",\"IsActive\":true,\"Limits\":{\"Max\":3}}");
        var echo = (await Gateway.Post("api/masters/productcode/saveproductcode", sent.ToJsonString()))
            .Relayed("POST", "api/masters/productcode/saveproductcode");
        // DeepEquals compares the whole tree, and a failure shows the body that arrived.
        Assert.True(JsonNode.DeepEquals(sent, echo["Body"]), echo["Body"].ToJsonString());
    }

    [Theory]
    [InlineData("api/masters/majorevents/savemajoreventdetails")] // 9 audit user, Masters
    [InlineData("api/advertisement/saveadvertisementdetails")] // 34 advertisements
    public async Task A_save_is_stamped_with_the_signed_in_user(string url)
    {
        // The posted 99 must be replaced by the internal user's id, 2, while Title passes through
        // untouched.
        var echo = (await Gateway.Post(url, "{\"CreatedOrUpdatedByUserId\":99,\"Title\":\"t\"}")).Relayed("POST", url);
        Assert.Equal(Gateway.InternalUserId, (int)echo["Body"]["CreatedOrUpdatedByUserId"]);
        Assert.Equal("t", (string)echo["Body"]["Title"]);
    }

    [Fact]
    public async Task A_save_without_a_record_is_answered_try_again()
    {
        // A null JSON body means no record, and the gateway answers its retry string instead of
        // relaying.
        Assert.Equal("Please, try again", (string)await Gateway.Post("api/masters/majorevents/savemajoreventdetails", null));
    }

    [Fact]
    public async Task The_scheme_underwriter_reference_asks_for_the_signed_in_user()
    {
        var echo = (await Gateway.Get("api/schememaster/populateunderwriterreference")).Relayed("GET", "api/schememaster/populateunderwriterreference");
        // The gateway adds userId from the signed-in user's token, and the echo holds it as the
        // text "2".
        Assert.Equal(Gateway.InternalUserId.ToString(), (string)echo["Query"]["userId"]);
    }

    [Fact]
    public async Task A_contact_export_is_the_data_service_bytes()
    {
        var bytes = Convert.FromBase64String((string)await Gateway.Get("api/user/exportcontacts?companyId=5&roleId=2"));
        var echo = JsonNode.Parse(Encoding.UTF8.GetString(bytes)).Relayed("GET", "api/user/exportcontacts");
        Assert.Equal("5", (string)echo["Query"]["companyId"]);
    }

    [Fact]
    public async Task Exporting_all_contacts_needs_a_role()
    {
        // A roleId of 0 gets a null answer, with nothing relayed to check.
        Assert.Null(await Gateway.Get("api/user/exportallcontacts?roleId=0"));
        var bytes = Convert.FromBase64String((string)await Gateway.Get("api/user/exportallcontacts?roleId=3"));
        JsonNode.Parse(Encoding.UTF8.GetString(bytes)).Relayed("GET", "api/user/exportallcontacts");
    }

    [Fact]
    public async Task Deleting_an_underwriter_relays_its_id_as_a_get()
    {
        // The posted record becomes a GET whose query carries the id, renamed underWriterId.
        var echo = (await Gateway.Post("api/underwriter/deleteunderwriterinformation", "{\"UnderWriterId\":12}"))
            .Relayed("GET", "api/underwriter/deleteunderwriterinformation");
        Assert.Equal("12", (string)echo["Query"]["underWriterId"]);
    }

    [Fact]
    public async Task The_database_synchronisation_is_relayed()
    {
        var echo = (await Gateway.Post("api/sync/synchronizedatabase", null)).Relayed("POST", "api/sync/synchronizedatabase");
        Assert.Null(echo["Body"]);
    }
}
