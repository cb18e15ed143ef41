/*
 * Web API endpoints for four per-patient past-history tables: MP_DB_PH with named fields, and
 * MP_DB_PH1, MP_DB_PH2 and MP_DB_PH3 with numbered fields. Each table has the same four routes.
 * Create inserts the posted entity, update loads the stored row by PatientId and copies a fixed
 * list of fields onto it, delete removes the row found by PatientId, and get returns it. Every
 * lookup uses Find, so PatientId is the key of each set and a patient has at most one row per
 * table. All actions share one MARSEntities3 context that lives and is disposed with the
 * controller.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Web.Http;
using MvcApplication1.Models;
using AttributeRouting.Web.Http;
using AttributeRouting.Web;

namespace MvcApplication1.Controllers
{
    public class PastHistoryController : ApiController
    {
        /// <summary>
        /// Entities loaded by Find stay tracked by this context, so the next SaveChanges on the
        /// same context writes any values copied onto them.
        /// </summary>
        MARSEntities3 db = new MARSEntities3();

        // create
        [AttributeRouting.Web.Mvc.Route("api/pasthistorysapi/postpasthistory")]
        public void PostPastHistory(MP_DB_PH ph)
        {
            // Inserts the posted record as received; the PatientId the client supplies is the key
            // that later calls use to find it.
            db.MP_DB_PH.Add(ph);
            db.SaveChanges();
        }

        // update
        [AttributeRouting.Web.Mvc.Route("api/pasthistorysapi/updatepasthistory")]
        public void Updatepasthistory(MP_DB_PH ph)
        {
            // Copies all twelve named fields; a property added to MP_DB_PH but not listed here is
            // never changed by this route. If no row has the patient id, Find returns null and the
            // first assignment throws NullReferenceException.
            var a = db.MP_DB_PH.Find(ph.PatientId);
            a.Medical_Problems_PH = ph.Medical_Problems_PH;
            a.Psychological_Disorders_PH = ph.Psychological_Disorders_PH;
            a.Infections_PH = ph.Infections_PH;
            a.Laser_treatment_PH = ph.Laser_treatment_PH;
            a.Fractures_PH = ph.Fractures_PH;
            a.Dislocation_PH = ph.Dislocation_PH;
            a.Tattoos_PH = ph.Tattoos_PH;
            a.Makeup_procedures_PH = ph.Makeup_procedures_PH;
            a.Immunosuppressive_Medication_PH = ph.Immunosuppressive_Medication_PH;
            a.Surgeries_PH = ph.Surgeries_PH;
            a.Trauma_PH = ph.Trauma_PH;
            a.Drug_Abuse_PH = ph.Drug_Abuse_PH;

            // The row came from this context and is tracked, so SaveChanges writes the copied
            // values without an explicit attach.
            db.SaveChanges();
        }

        // delete via patientId
        [AttributeRouting.Web.Mvc.Route("api/pasthistorysapi/deletepasthistory")]
        public void DeletePastHistory(int PatientId)
        {
            // The row is loaded first because Remove needs a tracked entity; an unknown PatientId
            // gives null, which Remove rejects with an exception.
            var a = db.MP_DB_PH.Find(PatientId);
            db.MP_DB_PH.Remove(a);
            db.SaveChanges();
        }

        // get via patientId
        [AttributeRouting.Web.Mvc.Route("api/pasthistorysapi/getpasthistorybypatientId")]
        public MP_DB_PH GetPastHistoryByPatientId(int PatientId)
        {
            // Returns null when the patient has no row in this table.
            return db.MP_DB_PH.Find(PatientId);
        }

        //---------------------------------

        // create
        [AttributeRouting.Web.Mvc.Route("api/pasthistorysapi/postpasthistoryone")]
        public void PostPastHistoryOne(MP_DB_PH1 ph)
        {
            // Same create pattern for the first numbered table; the posted entity is added as
            // received.
            db.MP_DB_PH1.Add(ph);
            db.SaveChanges();
        }

        // update
        [AttributeRouting.Web.Mvc.Route("api/pasthistorysapi/updatepasthistoryone")]
        public void UpdatepasthistoryOne(MP_DB_PH1 ph)
        {
            // Copies 33 fields, ph_1 through ph_33; a property not listed is left unchanged, and a
            // missing row throws at the first assignment.
            var a = db.MP_DB_PH1.Find(ph.PatientId);
            a.ph_1 = ph.ph_1;
            a.ph_2 = ph.ph_2;
            a.ph_3 = ph.ph_3;
            a.ph_4 = ph.ph_4;
            a.ph_5 = ph.ph_5;
            a.ph_6 = ph.ph_6;
            a.ph_7 = ph.ph_7;
            a.ph_8 = ph.ph_8;
            a.ph_9 = ph.ph_9;
            a.ph_10 = ph.ph_10;
            a.ph_11 = ph.ph_11;
            a.ph_12 = ph.ph_12;
            a.ph_13 = ph.ph_13;
            a.ph_14 = ph.ph_14;
            a.ph_15 = ph.ph_15;
            a.ph_16 = ph.ph_16;
            a.ph_17 = ph.ph_17;
            a.ph_18 = ph.ph_18;
            a.ph_19 = ph.ph_19;
            a.ph_20 = ph.ph_20;
            a.ph_21 = ph.ph_21;
            a.ph_22 = ph.ph_22;
            a.ph_23 = ph.ph_23;
            a.ph_24 = ph.ph_24;
            a.ph_25 = ph.ph_25;
            a.ph_26 = ph.ph_26;
            a.ph_27 = ph.ph_27;
            a.ph_28 = ph.ph_28;
            a.ph_29 = ph.ph_29;
            a.ph_30 = ph.ph_30;
            a.ph_31 = ph.ph_31;
            a.ph_32 = ph.ph_32;
            a.ph_33 = ph.ph_33;

            db.SaveChanges();
        }

        // delete via patientId
        [AttributeRouting.Web.Mvc.Route("api/pasthistorysapi/deletepasthistoryone")]
        public void DeletePastHistoryOne(int PatientId)
        {
            // Same delete pattern: loads the row by patient id before Remove, which throws if
            // nothing was found.
            var a = db.MP_DB_PH1.Find(PatientId);
            db.MP_DB_PH1.Remove(a);
            db.SaveChanges();
        }

        // get via patientId
        [AttributeRouting.Web.Mvc.Route("api/pasthistorysapi/getpasthistorybypatientIdone")]
        public MP_DB_PH1 GetPastHistoryByPatientIdOne(int PatientId)
        {
            // Returns null when the patient has no row in MP_DB_PH1.
            return db.MP_DB_PH1.Find(PatientId);
        }

        //---------------------------------

        // create
        [AttributeRouting.Web.Mvc.Route("api/pasthistorysapi/postpasthistorytwo")]
        public void PostPastHistoryTwo(MP_DB_PH2 ph)
        {
            // Create for the second numbered table; no field is checked before insert.
            db.MP_DB_PH2.Add(ph);
            db.SaveChanges();
        }

        // update
        [AttributeRouting.Web.Mvc.Route("api/pasthistorysapi/updatepasthistorytwo")]
        public void UpdatepasthistoryTwo(MP_DB_PH2 ph)
        {
            // Copies 19 fields, ph2_1 through ph2_19; a missing row throws as in the other
            // updates.
            var a = db.MP_DB_PH2.Find(ph.PatientId);
            a.ph2_1 = ph.ph2_1;
            a.ph2_2 = ph.ph2_2;
            a.ph2_3 = ph.ph2_3;
            a.ph2_4 = ph.ph2_4;
            a.ph2_5 = ph.ph2_5;
            a.ph2_6 = ph.ph2_6;
            a.ph2_7 = ph.ph2_7;
            a.ph2_8 = ph.ph2_8;
            a.ph2_9 = ph.ph2_9;
            a.ph2_10 = ph.ph2_10;
            a.ph2_11 = ph.ph2_11;
            a.ph2_12 = ph.ph2_12;
            a.ph2_13 = ph.ph2_13;
            a.ph2_14 = ph.ph2_14;
            a.ph2_15 = ph.ph2_15;
            a.ph2_16 = ph.ph2_16;
            a.ph2_17 = ph.ph2_17;
            a.ph2_18 = ph.ph2_18;
            a.ph2_19 = ph.ph2_19;

            db.SaveChanges();
        }

        // delete via patientId
        [AttributeRouting.Web.Mvc.Route("api/pasthistorysapi/deletepasthistorytwo")]
        public void DeletePastHistoryTwo(int PatientId)
        {
            // Loads the row by patient id before Remove, which throws if nothing was found.
            var a = db.MP_DB_PH2.Find(PatientId);
            db.MP_DB_PH2.Remove(a);
            db.SaveChanges();
        }

        // get via patientId
        [AttributeRouting.Web.Mvc.Route("api/pasthistorysapi/getpasthistorybypatientIdtwo")]
        public MP_DB_PH2 GetPastHistoryByPatientIdTwo(int PatientId)
        {
            // Returns null when the patient has no row in MP_DB_PH2.
            return db.MP_DB_PH2.Find(PatientId);
        }

        //---------------------------------

        // create
        [AttributeRouting.Web.Mvc.Route("api/pasthistorysapi/postpasthistorythree")]
        public void PostPastHistoryThree(MP_DB_PH3 ph)
        {
            // Create for the third numbered table, inserted as received.
            db.MP_DB_PH3.Add(ph);
            db.SaveChanges();
        }

        // update
        [AttributeRouting.Web.Mvc.Route("api/pasthistorysapi/updatepasthistorythree")]
        public void UpdatepasthistoryThree(MP_DB_PH3 ph)
        {
            // Copies 19 fields onto the MP_DB_PH3 row. The fields use the ph0_ prefix, ph0_1
            // through ph0_19, not a prefix matching the table number.
            var a = db.MP_DB_PH3.Find(ph.PatientId);
            a.ph0_1 = ph.ph0_1;
            a.ph0_2 = ph.ph0_2;
            a.ph0_3 = ph.ph0_3;
            a.ph0_4 = ph.ph0_4;
            a.ph0_5 = ph.ph0_5;
            a.ph0_6 = ph.ph0_6;
            a.ph0_7 = ph.ph0_7;
            a.ph0_8 = ph.ph0_8;
            a.ph0_9 = ph.ph0_9;
            a.ph0_10 = ph.ph0_10;
            a.ph0_11 = ph.ph0_11;
            a.ph0_12 = ph.ph0_12;
            a.ph0_13 = ph.ph0_13;
            a.ph0_14 = ph.ph0_14;
            a.ph0_15 = ph.ph0_15;
            a.ph0_16 = ph.ph0_16;
            a.ph0_17 = ph.ph0_17;
            a.ph0_18 = ph.ph0_18;
            a.ph0_19 = ph.ph0_19;

            db.SaveChanges();
        }

        // delete via patientId
        [AttributeRouting.Web.Mvc.Route("api/pasthistorysapi/deletepasthistorythree")]
        public void DeletePastHistoryThree(int PatientId)
        {
            // Loads the row by patient id before Remove, which throws if nothing was found.
            var a = db.MP_DB_PH3.Find(PatientId);
            db.MP_DB_PH3.Remove(a);
            db.SaveChanges();
        }

        // get via patientId
        [AttributeRouting.Web.Mvc.Route("api/pasthistorysapi/getpasthistorybypatientIdthree")]
        public MP_DB_PH3 GetPastHistoryByPatientIdThree(int PatientId)
        {
            // Returns null when the patient has no row in MP_DB_PH3.
            return db.MP_DB_PH3.Find(PatientId);
        }



        /// <summary>
        /// Releases the context when Web API disposes the controller at the end of the request.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                db.Dispose();
            base.Dispose(disposing);
        }
    }
}
