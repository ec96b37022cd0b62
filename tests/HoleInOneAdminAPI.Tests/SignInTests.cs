/*
 * Drives sign-in and authorisation through the gateway. Tokens for the admin and internal test
 * users are accepted, and a wrong password yields an invalid_grant error. A missing or malformed
 * bearer token, an anonymous call to a data action and an internal user on an administrator action
 * each get 401. The OTP test reads the mail dropped into the pickup folder named in
 * src/Web.config.
 */
using System.Net;
using System.Net.Http.Headers;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace HoleInOneAdminAPI.Tests;

/// <summary>Jobs 1-3: sign-in at /token, the bearer principal and its roles, one-time passwords.</summary>
public class SignInTests
{
    [Theory]
    [InlineData(Gateway.Admin)]
    [InlineData(Gateway.Internal)]
    public async Task A_signed_in_user_token_is_accepted(string user)
    {
        (await Gateway.Get("api/claim/populateclaims?declarationId=3", user)).Relayed("GET", "api/claim/populateclaims");
    }

    [Fact]
    public async Task A_wrong_password_is_an_invalid_grant()
    {
        // Signs in with the admin user name but a bad password, and the token endpoint answers 400
        // with an error field rather than 401.
        HttpResponseMessage response = await Gateway.SignIn(Gateway.Admin, "wrong");
        Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
        Assert.Equal("invalid_grant", (string)JsonNode.Parse(await response.Content.ReadAsStringAsync())["error"]);
    }

    [Theory]
    [InlineData(null)]
    [InlineData("not-a-token")]
    public async Task No_or_a_bad_token_is_refused(string token)
    {
        var request = new HttpRequestMessage(HttpMethod.Get, "api/claim/populateclaims?declarationId=3");
        // The null case sends no Authorization header at all, while the other case sends a bearer
        // value that is not a token.
        if (token != null)
        {
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
        }
        Assert.Equal(HttpStatusCode.Unauthorized, (await Gateway.Client.SendAsync(request)).StatusCode);
    }

    [Theory]
    [InlineData("POST", "api/location/savevenuecode")]
    [InlineData("POST", "api/location/saveschemecountrymapping")]
    [InlineData("POST", "api/sync/synchronizedatabase")]
    [InlineData("POST", "api/underwriter/saveunderwriterinformation")]
    [InlineData("POST", "api/underwriter/clearallunderwriterreferences")]
    [InlineData("POST", "api/underwriter/deleteunderwriterinformation")]
    [InlineData("POST", "api/underwriter/createupdateunderwriterreference")]
    [InlineData("GET", "api/user/populatewebuserdetailbyid?companyId=5")]
    public async Task A_data_action_refuses_an_anonymous_caller(string method, string url)
    {
        // Neither a body nor a caller is passed, so the request carries no token.
        HttpResponseMessage response = await Gateway.Send(new HttpMethod(method), url, null, null);
        Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);
    }

    [Fact]
    public async Task An_administrator_only_action_refuses_an_internal_user()
    {
        (await Gateway.Get("api/user/populateuserrole?roleId=2", Gateway.Admin)).Relayed("GET", "api/user/populateuserrole");
        // Sent without naming a caller, which the test name takes to be the internal user, while
        // the same URL passed for the admin above.
        HttpResponseMessage response = await Gateway.Send(HttpMethod.Get, "api/user/populateuserrole?roleId=2");
        Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);
    }

    [Fact]
    public async Task The_active_internal_user_is_the_signed_in_one()
    {
        Assert.Equal(Gateway.InternalUserId, (int)await Gateway.Get("api/user/getactiveinternaluserid"));
    }

    [Fact]
    public async Task A_mailed_otp_validates_once()
    {
        // A fresh address on each run keeps the mail lookup below to a single message.
        string email = "otp" + Guid.NewGuid().ToString("N") + "@holeinone.example";
        string sent = (string)await Gateway.Get("api/user/resendotp?email=" + Uri.EscapeDataString(email), null);
        Assert.Equal(email + " OTP is regenerated and sent on registred email address", sent);
        string otp = MailedOtp(email);
        // Any six-digit code other than the mailed one serves as the wrong guess.
        string wrong = otp == "999999" ? "100000" : "999999";
        string validate = "api/user/validateotp?email=" + Uri.EscapeDataString(email) + "&otp=";
        // A wrong code gives 0 and the right one gives 1. Reusing the right code gives 0 again, so
        // a code is spent on its first success.
        Assert.Equal(0, (int)await Gateway.Get(validate + wrong, null));
        Assert.Equal(1, (int)await Gateway.Get(validate + otp, null));
        Assert.Equal(0, (int)await Gateway.Get(validate + otp, null));
    }

    /// <summary>The OTP of the mail to that address in the pickup folder that src/Web.config names.</summary>
    static string MailedOtp(string email)
    {
        // Walks up from the test output folder to the folder holding src/Web.config; if none
        // exists, Parent becomes null and the loop throws.
        var root = new DirectoryInfo(AppContext.BaseDirectory);
        while (!File.Exists(Path.Combine(root.FullName, "src", "Web.config")))
        {
            root = root.Parent;
        }
        string folder = (string)XDocument.Load(Path.Combine(root.FullName, "src", "Web.config"))
            .Descendants("specifiedPickupDirectory").Single().Attribute("pickupDirectoryLocation");
        // Single fails the test if no mail, or more than one, is addressed to this email.
        string mail = Directory.GetFiles(folder, "*.eml").Select(File.ReadAllText).Single(m => m.Contains("To: " + email));
        return Regex.Match(mail, @"password is (\d{6})").Groups[1].Value;
    }
}
