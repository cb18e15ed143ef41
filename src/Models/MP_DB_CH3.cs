/*
 * Holds one patient's twelve optional integer values and one free-text value. It also keeps a
 * Patient reference, and Patient reaches this object through its own MP_DB_CH3 property.
 */
namespace MvcApplication1.Models
{
    using System;
    using Newtonsoft.Json;
    
    public partial class MP_DB_CH3
    {
        public int PatientId { get; set; }
        public Nullable<int> ch3_1 { get; set; }
        public Nullable<int> ch3_2 { get; set; }
        public Nullable<int> ch3_3 { get; set; }
        public Nullable<int> ch3_4 { get; set; }
        public Nullable<int> ch3_5 { get; set; }
        public Nullable<int> ch3_6 { get; set; }
        public Nullable<int> ch3_7 { get; set; }
        public Nullable<int> ch3_8 { get; set; }
        public Nullable<int> ch3_9 { get; set; }
        public Nullable<int> ch3_10 { get; set; }
        public Nullable<int> ch3_11 { get; set; }
        public Nullable<int> ch3_12 { get; set; }
        public string ch3_13 { get; set; }
    
        /// <summary>
        /// Left out of JSON, so serializing this object writes only its own values and PatientId,
        /// not the related Patient.
        /// </summary>
        [JsonIgnore]
    
        public virtual Patient Patient { get; set; }
    }
}
