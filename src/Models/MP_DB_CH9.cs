/*
 * Stores six nullable integer answers and one free-text field per patient, reached from Patient's
 * MP_DB_CH9 property.
 */
namespace MvcApplication1.Models
{
    using System;
    using Newtonsoft.Json;
    
    public partial class MP_DB_CH9
    {
        public int PatientId { get; set; }
        public Nullable<int> ch9_1 { get; set; }
        public Nullable<int> ch9_2 { get; set; }
        public Nullable<int> ch9_3 { get; set; }
        public Nullable<int> ch9_4 { get; set; }
        public Nullable<int> ch9_5 { get; set; }
        public Nullable<int> ch9_6 { get; set; }
        public string ch9_7 { get; set; }
    
        /// <summary>
        /// Not written to JSON, so the output shows PatientId rather than the full Patient.
        /// </summary>
        [JsonIgnore]
    
        public virtual Patient Patient { get; set; }
    }
}
