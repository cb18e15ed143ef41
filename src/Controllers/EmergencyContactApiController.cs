/*
 * Web API create, update, delete and get endpoints for a patient's emergency-contact row in
 * MP_DB_EC. Rows are looked up by patient id through Find. The actions share one MARSEntities3
 * context that Dispose releases together with the controller.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Web.Http;
using MvcApplication1.Models;
using AttributeRouting.Web.Http;
using AttributeRouting.Web;

namespace MvcApplication1.Controllers
{
    public class EmergencyContactApiController : ApiController
    {
        MARSEntities3 db = new MARSEntities3();

        // create
        [AttributeRouting.Web.Mvc.Route("api/emergencycontactsapi/postemergencycontact")]
        public void PostEmergencyContact(MP_DB_EC ec)
        {
            db.MP_DB_EC.Add(ec);
            db.SaveChanges();
        }

        // update
        [AttributeRouting.Web.Mvc.Route("api/emergencycontactsapi/updateemergencycontact")]
        public void UpdateEmergencyContact(MP_DB_EC ec)
        {
            // Copies the five contact fields (name, relation, mobile, home phone, address) onto
            // the stored row. A missing row makes Find return null and the first assignment throw.
            var a = db.MP_DB_EC.Find(ec.PatientId);
            a.Name_EC = ec.Name_EC;
            a.Relation_EC = ec.Relation_EC;
            a.Mob_EC = ec.Mob_EC;
            a.Home_Phone_EC = ec.Home_Phone_EC;
            a.Address_EC = ec.Address_EC;

            db.SaveChanges();
        }

        // delete via patientId
        [AttributeRouting.Web.Mvc.Route("api/emergencycontactsapi/deleteemergencycontact")]
        public void DeleteEmergencyContact(int PatientId)
        {
            var a = db.MP_DB_EC.Find(PatientId);
            // Remove needs the loaded entity; an unknown patient id gives null, and Remove throws.
            db.MP_DB_EC.Remove(a);
            db.SaveChanges();
        }

        [AttributeRouting.Web.Mvc.Route("api/emergencycontactsapi/getemergencycontactbypatientId")]
        // get via patientId
        public MP_DB_EC GetEmergencyContactByPatientId(int PatientId)
        {
            // Returns null when the patient has no emergency contact.
            return db.MP_DB_EC.Find(PatientId);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                db.Dispose();
            base.Dispose(disposing);
        }
    }
}
