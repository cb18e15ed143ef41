/*
 * Stores six optional integer values and one text value per patient, alongside PatientId and a
 * Patient reference.
 */
namespace MvcApplication1.Models
{
    using System;
    using Newtonsoft.Json;
    
    public partial class MP_DB_CH5
    {
        public int PatientId { get; set; }
        public Nullable<int> ch5_1 { get; set; }
        public Nullable<int> ch5_2 { get; set; }
        public Nullable<int> ch5_3 { get; set; }
        public Nullable<int> ch5_4 { get; set; }
        public Nullable<int> ch5_5 { get; set; }
        public Nullable<int> ch5_6 { get; set; }
        public string ch5_7 { get; set; }
    
        /// <summary>
        /// Skipped by JSON serialization, so output carries PatientId but no nested Patient.
        /// </summary>
        [JsonIgnore]
    
        public virtual Patient Patient { get; set; }
    }
}
