/*
 * Holds seven optional integer values and a final text field for one patient, next to PatientId
 * and a Patient reference.
 */
namespace MvcApplication1.Models
{
    using System;
    using Newtonsoft.Json;
    
    public partial class MP_DB_CH8
    {
        public int PatientId { get; set; }
        public Nullable<int> ch8_1 { get; set; }
        public Nullable<int> ch8_2 { get; set; }
        public Nullable<int> ch8_3 { get; set; }
        public Nullable<int> ch8_4 { get; set; }
        public Nullable<int> ch8_5 { get; set; }
        public Nullable<int> ch8_6 { get; set; }
        public Nullable<int> ch8_7 { get; set; }
        public string ch8_8 { get; set; }
    
        /// <summary>
        /// JsonIgnore drops the Patient from serialized output, leaving PatientId as the only link
        /// there.
        /// </summary>
        [JsonIgnore]
    
        public virtual Patient Patient { get; set; }
    }
}
