/*
 * Declares operations to add, list, edit, fetch by integer id and delete Doctor objects.
 */
using System.Collections.Generic;
using System.Web;

namespace MvcApplication1.Models
{
    public interface IDoctorHandle
    {
        void addDr(Doctor d);
        List<Doctor> AllDoctors();
        void editDr(Doctor d);
        Doctor GetDrbyId(int id);
        void delDr(int id);
    }
}
