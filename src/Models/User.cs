/*
 * Holds a user's id, email and phone number as text, along with a Patients set. The constructor
 * starts that set empty, and JSON output skips it.
 */
namespace MvcApplication1.Models
{
    using System.Collections.Generic;
    using Newtonsoft.Json;
    
    public partial class User
    {
        public User()
        {
            this.Patients = new HashSet<Patient>();
        }
    
        public int Id { get; set; }
        public string Email { get; set; }
        public string PhoneNo { get; set; }

        [JsonIgnore]
        public virtual ICollection<Patient> Patients { get; set; }
    }
}
