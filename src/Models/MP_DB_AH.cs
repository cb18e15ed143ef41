/*
 * A row tied to its patient by PatientId; JsonIgnore keeps serialisation from walking back into
 * Patient.
 */
namespace MvcApplication1.Models
{
    using System;
    using Newtonsoft.Json;

    public partial class MP_DB_AH
    {
        public int PatientId { get; set; }
        public Nullable<int> Vaccination_AH { get; set; }
        public string Family_AH { get; set; }

        [JsonIgnore]
        public virtual Patient Patient { get; set; }
    }
}
