/*
 * Keeps three optional integer values and one text field for a patient.
 */
namespace MvcApplication1.Models
{
    using System;
    using Newtonsoft.Json;
    
    public partial class MP_DB_CH7
    {
        public int PatientId { get; set; }
        public Nullable<int> ch7_1 { get; set; }
        public Nullable<int> ch7_2 { get; set; }
        public Nullable<int> ch7_3 { get; set; }
        public string ch7_4 { get; set; }
    
        /// <summary>
        /// Ignored during JSON serialization, so only PatientId ties this object to its patient in
        /// the output.
        /// </summary>
        [JsonIgnore]
    
        public virtual Patient Patient { get; set; }
    }
}
