using System;
using System.Collections.Generic;
using System.Web;


namespace HoleInOneAdminAPI.Models
{
    /// <summary>
    /// A library and its documents are sent together; each document repeats its DocumentLibraryId.
    /// </summary>
    public class DocumentLibraryData
    {
        public List<DocumentUploadsValues> ListDocumentUploadsValues { get; set; }
        public Int32 DocumentLibraryId { get; set; }
        public String DocumentLibraryName { get; set; }
        public String Description { get; set; }
        public Boolean IsActive { get; set; }
    }

    public class DocumentUploadsValues
    {
        public Int32 DocumentId { get; set; }
        public String DocumentName { get; set; }
        public String DocumentType { get; set; }
        /// <summary>
        /// Whole file content travels inside the JSON as bytes, base64-encoded by Newtonsoft.Json.
        /// </summary>
        public byte[] DocumentData { get; set; }
        public Int32 DocumentLibraryId { get; set; }
        public Boolean IsDocumentActive { get; set; }
        /// <summary>
        /// Recipient flags saying which audiences receive the document.
        /// </summary>
        public Boolean DirectCustomer { get; set; }
        public Boolean InvoiceBroker { get; set; }
        public Boolean StatementBroker { get; set; }
        public Boolean Underwriter { get; set; }
        //Flag to notify after edit is changed - 0-Unchanged, 1-Changed
        public Int32 FileChangeFlag { get; set; }
        //Flage to Remove old attachment - 0-Retained, 1-Remove and Update
        public Int32 RemoveFlag { get; set; }
        //Flag to notify if teh CKB flags are updated - 0 - Unchanged, 1-Updated
        public Int32 CkbUpdateFlag { get; set; }
    }
}
