/*
 * Holds five nullable integers and one string for a patient, reachable from Patient's MP_DB_CH6
 * property.
 */
namespace MvcApplication1.Models
{
    using System;
    using Newtonsoft.Json;
    
    public partial class MP_DB_CH6
    {
        public int PatientId { get; set; }
        public Nullable<int> ch6_1 { get; set; }
        public Nullable<int> ch6_2 { get; set; }
        public Nullable<int> ch6_3 { get; set; }
        public Nullable<int> ch6_4 { get; set; }
        public Nullable<int> ch6_5 { get; set; }
        public string ch6_6 { get; set; }
    
        /// <summary>
        /// Excluded from JSON, so no Patient object is nested in the output.
        /// </summary>
        [JsonIgnore]
    
        public virtual Patient Patient { get; set; }
    }
}
