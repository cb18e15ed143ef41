/*
 * Holds thirty-two optional integer answers and one closing text field for a single patient. It
 * also carries PatientId and a Patient reference that JSON serialization leaves out. Patient
 * reaches it through its MP_DB_PH1 property.
 */
namespace MvcApplication1.Models
{
    using System;
    using Newtonsoft.Json;
    
    public partial class MP_DB_PH1
    {
        public int PatientId { get; set; }
        /// <summary>
        /// Each numbered field is Nullable&lt;int&gt;, so a missing answer stays null rather than
        /// becoming zero. Adding them with + gives null if any part is null; for example, 3 + null
        /// is null. Totals therefore need GetValueOrDefault or a null check.
        /// </summary>
        public Nullable<int> ph_1 { get; set; }
        public Nullable<int> ph_2 { get; set; }
        public Nullable<int> ph_3 { get; set; }
        public Nullable<int> ph_4 { get; set; }
        public Nullable<int> ph_5 { get; set; }
        public Nullable<int> ph_6 { get; set; }
        public Nullable<int> ph_7 { get; set; }
        public Nullable<int> ph_8 { get; set; }
        public Nullable<int> ph_9 { get; set; }
        public Nullable<int> ph_10 { get; set; }
        public Nullable<int> ph_11 { get; set; }
        public Nullable<int> ph_12 { get; set; }
        public Nullable<int> ph_13 { get; set; }
        public Nullable<int> ph_14 { get; set; }
        public Nullable<int> ph_15 { get; set; }
        public Nullable<int> ph_16 { get; set; }
        public Nullable<int> ph_17 { get; set; }
        public Nullable<int> ph_18 { get; set; }
        public Nullable<int> ph_19 { get; set; }
        public Nullable<int> ph_20 { get; set; }
        public Nullable<int> ph_21 { get; set; }
        public Nullable<int> ph_22 { get; set; }
        public Nullable<int> ph_23 { get; set; }
        public Nullable<int> ph_24 { get; set; }
        public Nullable<int> ph_25 { get; set; }
        public Nullable<int> ph_26 { get; set; }
        public Nullable<int> ph_27 { get; set; }
        public Nullable<int> ph_28 { get; set; }
        public Nullable<int> ph_29 { get; set; }
        public Nullable<int> ph_30 { get; set; }
        public Nullable<int> ph_31 { get; set; }
        public Nullable<int> ph_32 { get; set; }
        /// <summary>
        /// The only string in the class follows the numbered integers and holds free text.
        /// </summary>
        public string ph_33 { get; set; }
    
        /// <summary>
        /// JsonIgnore keeps the related Patient out of JSON output.
        /// </summary>
        [JsonIgnore]
        public virtual Patient Patient { get; set; }
    }
}
