// STAND-IN: this program is not part of the gateway. It stands in for all the real data services that
// the gateway's APIBaseURL... settings name, which are other programs and are not rebuilt here.
// It answers on 127.0.0.1:5080 (or the prefix given as its argument):
// - POST api/user/validateuser {UserName, Password}: the user of users.json with that name and password
//   (UserID, UserName, Email, RoleName), or null. This is the sign-in stand-in.
// - any other request: JSON naming what it received: {Method, Path, Query (name -> value), Body (the
//   posted JSON, or null)}. It stores nothing and invents nothing.
using System.Net;
using System.Text;
using System.Text.Json.Nodes;

string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:5080/";
JsonArray users = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "users.json")), null,
    new System.Text.Json.JsonDocumentOptions { CommentHandling = System.Text.Json.JsonCommentHandling.Skip }).AsArray();

var listener = new HttpListener();
listener.Prefixes.Add(prefix);
listener.Start();
Console.WriteLine("Data service stand-in listening on " + prefix);
while (true)
{
    HttpListenerContext context = listener.GetContext();
    try
    {
        byte[] answer = Encoding.UTF8.GetBytes(Answer(context.Request)?.ToJsonString() ?? "null");
        context.Response.ContentType = "application/json";
        context.Response.OutputStream.Write(answer);
    }
    catch (Exception e)
    {
        Console.Error.WriteLine(e);
        context.Response.StatusCode = 500;
    }
    context.Response.Close();
}

JsonNode Answer(HttpListenerRequest request)
{
    string path = request.Url.AbsolutePath.TrimStart('/');
    string text = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
    JsonNode body = text.Length == 0 ? null : JsonNode.Parse(text);
    if (request.HttpMethod == "POST" && path.Equals("api/user/validateuser", StringComparison.OrdinalIgnoreCase))
    {
        JsonNode user = users.FirstOrDefault(u => (string)u["UserName"] == (string)body?["UserName"]
                                               && (string)u["Password"] == (string)body?["Password"]);
        return user == null ? null : new JsonObject
        {
            ["UserID"] = (int)user["UserID"],
            ["UserName"] = (string)user["UserName"],
            ["Email"] = (string)user["Email"],
            ["RoleName"] = (string)user["RoleName"]
        };
    }
    var query = new JsonObject();
    foreach (string name in request.QueryString.AllKeys.Where(n => n != null))
    {
        query[name] = request.QueryString[name];
    }
    return new JsonObject { ["Method"] = request.HttpMethod, ["Path"] = path, ["Query"] = query, ["Body"] = body };
}
