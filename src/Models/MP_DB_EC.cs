namespace MvcApplication1.Models
{
    using System;
    using Newtonsoft.Json;
    
    public partial class MP_DB_EC
    {
        /// <summary>
        /// One emergency contact per patient, sharing the patient's key.
        /// </summary>
        public int PatientId { get; set; }
        public string Name_EC { get; set; }
        public string Address_EC { get; set; }
        /// <summary>
        /// Phone numbers held as int lose leading zeros and cannot exceed 2147483647.
        /// </summary>
        public Nullable<int> Home_Phone_EC { get; set; }
        public Nullable<int> Mob_EC { get; set; }
        public string Relation_EC { get; set; }
    
        /// <summary>
        /// Ignored in JSON to avoid looping back through Patient.
        /// </summary>
        [Newtonsoft.Json.JsonIgnoreAttribute]
        public virtual Patient Patient { get; set; }
    }
}
