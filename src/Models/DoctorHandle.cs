/*
 * Adds, lists, renames, finds and deletes Doctor rows through one MARSEntities3 context kept for
 * the handle's whole life, saving after each change so every call is written at once.
 */
using System.Collections.Generic;
using System.Linq;

namespace MvcApplication1.Models
{
    public class DoctorHandle : IDoctorHandle
    {
        MARSEntities3 db = new MARSEntities3();

        public void addDr(Doctor d)
        {
            db.Doctors.Add(d);
            db.SaveChanges();
        }

        public List<Doctor> AllDoctors()
        {
            return db.Doctors.ToList();
        }

        public void editDr(Doctor d)
        {
            // Find checks rows the context already tracks before it queries; only Name is copied
            // over.
            var a = db.Doctors.Find(d.Id);
            a.Name = d.Name;
            db.SaveChanges();
        }

        /// <summary>
        /// Null for an unknown id.
        /// </summary>
        public Doctor GetDrbyId(int id)
        {
            return db.Doctors.Find(id);
        }

        public void delDr(int id)
        {
            var a = db.Doctors.Find(id);
            db.Doctors.Remove(a);
            db.SaveChanges();
        }
    }
}
