/*
 * Holds eighteen optional integer answers and a closing text field for one patient, reached from
 * Patient's MP_DB_PH3 property.
 */
namespace MvcApplication1.Models
{
    using System;
    using Newtonsoft.Json;
    
    public partial class MP_DB_PH3
    {
        public int PatientId { get; set; }
        /// <summary>
        /// The properties use the ph0_ prefix even though the class is MP_DB_PH3. Code that binds
        /// by property name must use ph0_1 through ph0_19.
        /// </summary>
        public Nullable<int> ph0_1 { get; set; }
        public Nullable<int> ph0_2 { get; set; }
        public Nullable<int> ph0_3 { get; set; }
        public Nullable<int> ph0_4 { get; set; }
        public Nullable<int> ph0_5 { get; set; }
        public Nullable<int> ph0_6 { get; set; }
        public Nullable<int> ph0_7 { get; set; }
        public Nullable<int> ph0_8 { get; set; }
        public Nullable<int> ph0_9 { get; set; }
        public Nullable<int> ph0_10 { get; set; }
        public Nullable<int> ph0_11 { get; set; }
        public Nullable<int> ph0_12 { get; set; }
        public Nullable<int> ph0_13 { get; set; }
        public Nullable<int> ph0_14 { get; set; }
        public Nullable<int> ph0_15 { get; set; }
        public Nullable<int> ph0_16 { get; set; }
        public Nullable<int> ph0_17 { get; set; }
        public Nullable<int> ph0_18 { get; set; }
        /// <summary>
        /// Free-text field after the eighteen integer values.
        /// </summary>
        public string ph0_19 { get; set; }
    
        /// <summary>
        /// JsonIgnore leaves the related Patient out of JSON output.
        /// </summary>
        [JsonIgnore]
        public virtual Patient Patient { get; set; }
    }
}
