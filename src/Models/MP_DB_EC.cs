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
        /// Phone numbers are kept as text, so leading zeros and long numbers stay whole.
        /// </summary>
        public string Home_Phone_EC { get; set; }
        public string Mob_EC { get; set; }
        public string Relation_EC { get; set; }
    
        /// <summary>
        /// Ignored in JSON to avoid looping back through Patient.
        /// </summary>
        [JsonIgnore]
        public virtual Patient Patient { get; set; }
    }
}
