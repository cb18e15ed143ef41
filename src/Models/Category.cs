namespace MvcApplication1.Models
{
    public partial class Category
    {
        public int CategoryId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// The patient this category belongs to (Patient.Categories).
        /// </summary>
        public int PatientId { get; set; }
    }
}
