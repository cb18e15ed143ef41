/*
 * Stores eighteen nullable integer answers and one free-text field for a patient. It also holds
 * PatientId and a Patient reference that is excluded from serialized output.
 */
namespace MvcApplication1.Models
{
    using System;
    using Newtonsoft.Json;
    
    public partial class MP_DB_PH2
    {
        public int PatientId { get; set; }
        /// <summary>
        /// A null value here means nothing was stored, which is different from zero; code that
        /// counts or sums these fields must handle null.
        /// </summary>
        public Nullable<int> ph2_1 { get; set; }
        public Nullable<int> ph2_2 { get; set; }
        public Nullable<int> ph2_3 { get; set; }
        public Nullable<int> ph2_4 { get; set; }
        public Nullable<int> ph2_5 { get; set; }
        public Nullable<int> ph2_6 { get; set; }
        public Nullable<int> ph2_7 { get; set; }
        public Nullable<int> ph2_8 { get; set; }
        public Nullable<int> ph2_9 { get; set; }
        public Nullable<int> ph2_10 { get; set; }
        public Nullable<int> ph2_11 { get; set; }
        public Nullable<int> ph2_12 { get; set; }
        public Nullable<int> ph2_13 { get; set; }
        public Nullable<int> ph2_14 { get; set; }
        public Nullable<int> ph2_15 { get; set; }
        public Nullable<int> ph2_16 { get; set; }
        public Nullable<int> ph2_17 { get; set; }
        public Nullable<int> ph2_18 { get; set; }
        /// <summary>
        /// The last field is a string rather than a number, so it takes free text.
        /// </summary>
        public string ph2_19 { get; set; }
    
        /// <summary>
        /// Ignored by JSON serialization, so the Patient is not nested in the output.
        /// </summary>
        [JsonIgnore]
        public virtual Patient Patient { get; set; }
    }
}
