/*
 * Web API endpoints that read and add doctors directly through MARSEntities3, not through
 * IDoctorHandle.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using MvcApplication1.Models;
using System.Web.Http; 
using System.Net.Http;
using AttributeRouting.Web.Http;
using AttributeRouting.Web;




namespace MvcApplication1.Controllers
{
    public class MarsController : ApiController
    {
        MARSEntities3 db = new MARSEntities3();

        [AttributeRouting.Web.Mvc.Route("api/mars/get")]
        public Doctor Get()
        {
            // Always returns the doctor whose key is 2, or null if there is none.
            return db.Doctors.Find(2);
        }

        [AttributeRouting.Web.Mvc.Route("api/mars/getall")]
        public List<Doctor> Getall()
        {
            // Loads every doctor row into memory at once.
            return db.Doctors.ToList();
        }

        [AttributeRouting.Web.Mvc.Route("api/mars/post")]
        [HttpPost]
        public void post(Doctor d)
        {
            // The posted doctor is inserted without any field checks.
            db.Doctors.Add(d);
            db.SaveChanges();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                db.Dispose();
            base.Dispose(disposing);
        }
    }
}
