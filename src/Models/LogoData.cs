/*
 * Carries one logo file as its name, type, stated length and raw bytes; the class does not check
 * the length against the bytes.
 */
using System;

namespace HoleInOneAdminAPI.Models
{
    /// <summary>
    /// Logo Object class
    /// </summary>
    public class LogoData
    {
        public string DocumentName { get; set; }
        public string DocumentType { get; set; }
        public int DocumentLength { get; set; }
        public byte[] DocumentData { get; set; }
    }
}
