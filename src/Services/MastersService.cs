using System;
using System.IO;
using System.Linq;
using System.Web;
using HoleInOneAdminAPI.Models;
using Newtonsoft.Json;

namespace HoleInOneAdminAPI.Services
{
    public class MastersService
    {
        /// <summary>
        /// Builds the document library from a multipart/form-data request: the form field
        /// DocumentLibraryData holds the library as JSON, and each uploaded file gives its bytes and
        /// content type to the document whose DocumentName is the file's name.
        /// </summary>
        public DocumentLibraryData ExtractDocumentLibraryData(HttpRequest request)
        {
            if (!request.ContentType.StartsWith("multipart/form-data", StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidOperationException("The document library must be posted as multipart/form-data");
            }
            var documentLibraryData = JsonConvert.DeserializeObject<DocumentLibraryData>(request.Form["DocumentLibraryData"]);
            for (int i = 0; i < request.Files.Count; i++)
            {
                HttpPostedFile file = request.Files[i];
                string fileName = Path.GetFileName(file.FileName);
                byte[] fileData = new BinaryReader(file.InputStream).ReadBytes(file.ContentLength);
                foreach (var document in documentLibraryData.ListDocumentUploadsValues.Where(d => d.DocumentName == fileName))
                {
                    document.DocumentData = fileData;
                    document.DocumentType = file.ContentType;
                }
            }
            return documentLibraryData;
        }
    }
}
