/*
 * Stores a file's name and raw bytes under pdfID, with an optional MedicalRecordID and a Record
 * reference that JSON skips.
 */
namespace MvcApplication1.Models
{
    using System;
    using Newtonsoft.Json;
    
    public partial class Pdf
    {
        public int pdfID { get; set; }
        public string FileName { get; set; }
        public byte[] File { get; set; }
        public Nullable<int> MedicalRecordID { get; set; }
    
        [JsonIgnore]
        public virtual Record Record { get; set; }
    }
}
