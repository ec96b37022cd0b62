using System.Net;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json.Nodes;

namespace HoleInOneAdminAPI.Tests;

/// <summary>
/// Calls the running gateway (./test starts it, with the data service stand-in behind it) as the
/// admin front end does: signed in at /token, then "Authorization: Bearer".
/// </summary>
static class Gateway
{
    public const string Admin = "admin", Internal = "internal";
    /// <summary>The UserID that stubs/DataService/users.json gives the "internal" user.</summary>
    public const int InternalUserId = 2;
    static readonly Dictionary<string, string> passwords = new() { [Admin] = "Admin#2026", [Internal] = "Internal#2026" };
    static readonly Dictionary<string, Task<string>> tokens = new();

    public static readonly HttpClient Client = new() { BaseAddress = new Uri("http://127.0.0.1:8080/") };

    public static Task<HttpResponseMessage> SignIn(string userName, string password) =>
        Client.PostAsync("token", new FormUrlEncodedContent(new Dictionary<string, string>
        {
            ["grant_type"] = "password", ["username"] = userName, ["password"] = password
        }));

    public static Task<string> Token(string userName)
    {
        lock (tokens)
        {
            if (!tokens.TryGetValue(userName, out Task<string> token))
            {
                tokens[userName] = token = SignInFor(userName);
            }
            return token;
        }
    }

    static async Task<string> SignInFor(string userName)
    {
        HttpResponseMessage response = await SignIn(userName, passwords[userName]);
        response.EnsureSuccessStatusCode();
        return (string)JsonNode.Parse(await response.Content.ReadAsStringAsync())["access_token"];
    }

    /// <summary>Sends the request as the user (anonymously for null) and answers the response.</summary>
    public static async Task<HttpResponseMessage> Send(HttpMethod method, string url, HttpContent content = null, string user = Internal)
    {
        var request = new HttpRequestMessage(method, url) { Content = content };
        if (user != null)
        {
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", await Token(user));
        }
        return await Client.SendAsync(request);
    }

    public static async Task<JsonNode> Get(string url, string user = Internal) =>
        await Read(await Send(HttpMethod.Get, url, null, user));

    public static async Task<JsonNode> Post(string url, string json, string user = Internal) =>
        await Read(await Send(HttpMethod.Post, url, json == null ? null : new StringContent(json, Encoding.UTF8, "application/json"), user));

    public static async Task<JsonNode> Read(HttpResponseMessage response)
    {
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        return JsonNode.Parse(await response.Content.ReadAsStringAsync());
    }

    /// <summary>Asserts that the stand-in's echo shows a request of that method to that path.</summary>
    public static JsonNode Relayed(this JsonNode echo, string method, string path)
    {
        Assert.Equal(method, (string)echo["Method"]);
        Assert.Equal(path, (string)echo["Path"]);
        return echo;
    }
}
