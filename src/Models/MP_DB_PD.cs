/*
 * Holds a patient's personal details: name, address, phone numbers, birth date, a numeric gender
 * value, age, weight, height and blood group.
 */
namespace MvcApplication1.Models
{
    using System;
    using Newtonsoft.Json;
    
    public partial class MP_DB_PD
    {
        public int PatientId { get; set; }
        public string Name_PD { get; set; }
        public string Address_PD { get; set; }
        /// <summary>
        /// Phone numbers are kept as text, so leading zeros and long numbers stay whole.
        /// </summary>
        public string Home_Phone_PD { get; set; }
        public string Mob_PD { get; set; }
        /// <summary>
        /// Date of birth is free text, so no date format is checked at this level. Age_PD is stored
        /// on its own and is not derived from it here.
        /// </summary>
        public string DOB_PD { get; set; }
        public Nullable<int> Gender_PD { get; set; }
        public Nullable<int> Age_PD { get; set; }
        public Nullable<int> Weight_PD { get; set; }
        /// <summary>
        /// Height is split over two whole-number fields; nothing in this class combines them or
        /// limits their range.
        /// </summary>
        public Nullable<int> Height_Foot_PD { get; set; }
        public Nullable<int> Height_Inch_PD { get; set; }
        public string Blood_grp_PD { get; set; }
    
        [JsonIgnore]
        public virtual Patient Patient { get; set; }
    }
}
