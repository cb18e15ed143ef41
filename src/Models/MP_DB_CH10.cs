/*
 * Like MP_DB_CH: PatientId alone, with Patient excluded from serialisation.
 */
namespace MvcApplication1.Models
{
    using Newtonsoft.Json;

    public partial class MP_DB_CH10
    {
        public int PatientId { get; set; }

        [JsonIgnore]
        public virtual Patient Patient { get; set; }
    }
}
