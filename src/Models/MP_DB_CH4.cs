/*
 * Carries twelve nullable integer answers and a closing text field for one patient. Patient points
 * back to it through its MP_DB_CH4 property.
 */
namespace MvcApplication1.Models
{
    using System;
    using Newtonsoft.Json;
    
    public partial class MP_DB_CH4
    {
        public int PatientId { get; set; }
        public Nullable<int> ch4_1 { get; set; }
        public Nullable<int> ch4_2 { get; set; }
        public Nullable<int> ch4_3 { get; set; }
        public Nullable<int> ch4_4 { get; set; }
        public Nullable<int> ch4_5 { get; set; }
        public Nullable<int> ch4_6 { get; set; }
        public Nullable<int> ch4_7 { get; set; }
        public Nullable<int> ch4_8 { get; set; }
        public Nullable<int> ch4_9 { get; set; }
        public Nullable<int> ch4_10 { get; set; }
        public Nullable<int> ch4_11 { get; set; }
        public Nullable<int> ch4_12 { get; set; }
        public string ch4_13 { get; set; }
    
        /// <summary>
        /// JsonIgnore keeps the Patient object out of serialized output; only PatientId links the
        /// two in the JSON.
        /// </summary>
        [JsonIgnore]
    
        public virtual Patient Patient { get; set; }
    }
}
