namespace MvcApplication1.Models
{
    public partial class MP_DB_CH10
    {
        /// <summary>
        /// Keyed by the owning patient's id, giving at most one row per patient.
        /// </summary>
        public int PatientId { get; set; }

        [Newtonsoft.Json.JsonIgnoreAttribute]
        public virtual Patient Patient { get; set; }
    }
}
