/*
 * Records a patient's history in three optional integer fields and nine free-text fields, plus a
 * Patient reference that JSON output skips.
 */
namespace MvcApplication1.Models
{
    using System;
    using Newtonsoft.Json;
    
    public partial class MP_DB_PH
    {
        public int PatientId { get; set; }
        /// <summary>
        /// Only these three history fields are integers, so they hold a coded value. What each
        /// number means is not defined in this class.
        /// </summary>
        public Nullable<int> Medical_Problems_PH { get; set; }
        public Nullable<int> Psychological_Disorders_PH { get; set; }
        public Nullable<int> Infections_PH { get; set; }
        /// <summary>
        /// The remaining history fields are plain strings with no length or format rule applied
        /// here.
        /// </summary>
        public string Laser_treatment_PH { get; set; }
        public string Fractures_PH { get; set; }
        public string Dislocation_PH { get; set; }
        public string Tattoos_PH { get; set; }
        public string Makeup_procedures_PH { get; set; }
        public string Immunosuppressive_Medication_PH { get; set; }
        public string Surgeries_PH { get; set; }
        public string Trauma_PH { get; set; }
        public string Drug_Abuse_PH { get; set; }
        
        [JsonIgnore]
        public virtual Patient Patient { get; set; }
    }
}
