/*
 * Posts multipart forms to the gateway's upload actions. A document library form pairs a JSON
 * field with file parts named as in DocumentName, and the relayed body must carry each file as
 * base64 with its content type; without the JSON field the gateway asks for a retry. A logo is
 * written to disk under its name, and uploading that name again returns False.
 */
using System.Net.Http.Headers;
using System.Text.Json.Nodes;

namespace HoleInOneAdminAPI.Tests;

/// <summary>Job 10, the document library upload, and job 31, the logo upload.</summary>
public class UploadTests
{
    /// <summary>
    /// Wraps bytes as a file part whose content type the library test expects back as DocumentType.
    /// </summary>
    static ByteArrayContent File(byte[] data, string type)
    {
        var content = new ByteArrayContent(data);
        content.Headers.ContentType = new MediaTypeHeaderValue(type);
        return content;
    }

    [Fact]
    public async Task A_document_library_reaches_the_data_service_with_its_files()
    {
        var form = new MultipartFormDataContent
        {
            { new StringContent("{\"DocumentLibraryId\":4,\"DocumentLibraryName\":\"Terms\",\"ListDocumentUploadsValues\":["
                + "{\"DocumentName\":\"terms.txt\",\"DirectCustomer\":true,\"FileChangeFlag\":1},"
                + "{\"DocumentName\":\"logo.bin\",\"Underwriter\":true,\"RemoveFlag\":1}]}"), "DocumentLibraryData" },
            { File("hello"u8.ToArray(), "text/plain"), "files", "terms.txt" },
            { File(new byte[] { 0, 1, 2 }, "application/octet-stream"), "files", "logo.bin" }
        };
        // The gateway action savedocumentlibrary is relayed under a different data service path.
        var echo = (await Gateway.Read(await Gateway.Send(HttpMethod.Post, "api/masters/savedocumentlibrary", form)))
            .Relayed("POST", "api/masters/documentlibrary/save");
        Assert.Equal("Terms", (string)echo["Body"]["DocumentLibraryName"]);
        JsonNode terms = echo["Body"]["ListDocumentUploadsValues"][0], logo = echo["Body"]["ListDocumentUploadsValues"][1];
        // The bytes of "hello" encode to aGVsbG8= and 0, 1, 2 encode to AAEC; flags from the JSON
        // pass through beside them.
        Assert.Equal(("aGVsbG8=", "text/plain", true, 1), ((string)terms["DocumentData"], (string)terms["DocumentType"], (bool)terms["DirectCustomer"], (int)terms["FileChangeFlag"]));
        Assert.Equal(("AAEC", "application/octet-stream", true, 1), ((string)logo["DocumentData"], (string)logo["DocumentType"], (bool)logo["Underwriter"], (int)logo["RemoveFlag"]));
    }

    [Fact]
    public async Task A_document_library_without_its_field_is_refused()
    {
        var form = new MultipartFormDataContent { { File("hello"u8.ToArray(), "text/plain"), "files", "terms.txt" } };
        Assert.Equal("Please, try again", (string)await Gateway.Read(await Gateway.Send(HttpMethod.Post, "api/masters/savedocumentlibrary", form)));
    }

    [Fact]
    public async Task A_logo_is_saved_once_under_its_name()
    {
        string name = "logo" + Guid.NewGuid().ToString("N") + ".png";
        // Builds a new form with the same name for each post, so the second call repeats the
        // first.
        MultipartFormDataContent Logo() => new() { { File(new byte[] { 137, 80, 78, 71 }, "image/png"), "logo", name } };
        string path = (string)await Gateway.Read(await Gateway.Send(HttpMethod.Post, "api/support/savelogofile", Logo()));
        Assert.EndsWith("/" + name, path);
        // The returned path is read straight from local disk, so the gateway and test share a file
        // system.
        Assert.Equal(new byte[] { 137, 80, 78, 71 }, System.IO.File.ReadAllBytes(path));
        Assert.Equal("False", (string)await Gateway.Read(await Gateway.Send(HttpMethod.Post, "api/support/savelogofile", Logo())));
    }
}
