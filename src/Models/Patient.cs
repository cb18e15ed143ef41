/*
 * Central patient entity with an id, optional picture bytes, a name and an optional UserId. It
 * holds one reference to each per-patient form class and a set of Categories. Every navigation
 * property declared here is marked JsonIgnore, so the JSON output of a Patient carries none of
 * these related objects.
 */
namespace MvcApplication1.Models
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;
    
    public partial class Patient
    {
        public Patient()
        {
            // Starting with an empty HashSet lets callers add categories to a new Patient without
            // a null check.
            this.Categories = new HashSet<Category>();
        }

        public int PatientId { get; set; }
        /// <summary>
        /// Json.NET writes a byte array as a Base64 string, so a picture grows by about a third in
        /// JSON output.
        /// </summary>
        public byte[] Picture { get; set; }
        public string Name { get; set; }
        public Nullable<int> UserId { get; set; }
    
        [JsonIgnore]
        public virtual ICollection<Category> Categories { get; set; }

        [JsonIgnore]
        public virtual MP_DB_AH MP_DB_AH { get; set; }
        [JsonIgnore]
        public virtual MP_DB_AH1 MP_DB_AH1 { get; set; }
        [JsonIgnore]
        public virtual MP_DB_CH MP_DB_CH { get; set; }
        [JsonIgnore]
        public virtual MP_DB_CH1 MP_DB_CH1 { get; set; }
        [JsonIgnore]
        public virtual MP_DB_CH10 MP_DB_CH10 { get; set; }
        [JsonIgnore]
        public virtual MP_DB_CH2 MP_DB_CH2 { get; set; }
        [JsonIgnore]
        public virtual MP_DB_CH3 MP_DB_CH3 { get; set; }
        [JsonIgnore]
        public virtual MP_DB_CH4 MP_DB_CH4 { get; set; }
        [JsonIgnore]
        public virtual MP_DB_CH5 MP_DB_CH5 { get; set; }
        [JsonIgnore]
        public virtual MP_DB_CH6 MP_DB_CH6 { get; set; }
        [JsonIgnore]
        public virtual MP_DB_CH7 MP_DB_CH7 { get; set; }
        [JsonIgnore]
        public virtual MP_DB_CH8 MP_DB_CH8 { get; set; }
        [JsonIgnore]
        public virtual MP_DB_CH9 MP_DB_CH9 { get; set; }
        [JsonIgnore]
        public virtual MP_DB_EC MP_DB_EC { get; set; }
        [JsonIgnore]
        public virtual MP_DB_PD MP_DB_PD { get; set; }
        [JsonIgnore]
        public virtual MP_DB_PH MP_DB_PH { get; set; }
        [JsonIgnore]
        public virtual MP_DB_PH1 MP_DB_PH1 { get; set; }
        [JsonIgnore]
        public virtual MP_DB_PH2 MP_DB_PH2 { get; set; }
        [JsonIgnore]
        public virtual MP_DB_PH3 MP_DB_PH3 { get; set; }

        [JsonIgnore]
        public virtual User User { get; set; }
    }
}
