/*
 * A doctor row whose key, by EF convention, is Id.
 */
namespace MvcApplication1.Models
{
    public partial class Doctor
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
