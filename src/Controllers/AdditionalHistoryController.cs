/*
 * Web API endpoints for two per-patient additional-history tables, MP_DB_AH and MP_DB_AH1, each
 * with create, update, delete and get routes. Every lookup calls Find with the patient id, so
 * PatientId is the key of both sets. All actions share one MARSEntities3 context, which is created
 * with the controller and disposed with it.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Web.Http;
using MvcApplication1.Models;
using AttributeRouting.Web.Http;
using AttributeRouting.Web;

namespace MvcApplication1.Controllers
{
    public class AdditionalHistoryController : ApiController
    {
        /// <summary>
        /// Web API creates a controller for each request, so each request works with its own
        /// context.
        /// </summary>
        MARSEntities3 db = new MARSEntities3();

        // create
        [AttributeRouting.Web.Mvc.Route("api/additionalhistorysapi/postadditionalhistory")]
        public void PostAdditionalHistory(MP_DB_AH ah)
        {
            // The posted entity is inserted as received; no field is checked before SaveChanges.
            db.MP_DB_AH.Add(ah);
            db.SaveChanges();
        }

        // update
        [AttributeRouting.Web.Mvc.Route("api/additionalhistorysapi/updateadditionalhistory")]
        public void UpdateAdditionalHistory(MP_DB_AH ah)
        {
            // Loads the stored row by the posted PatientId and copies only Vaccination_AH and
            // Family_AH onto it, ignoring any other posted values. If no row matches, Find returns
            // null and the first assignment throws.
            var a = db.MP_DB_AH.Find(ah.PatientId);
            a.Vaccination_AH = ah.Vaccination_AH;
            a.Family_AH = ah.Family_AH;

            db.SaveChanges();
        }

        // delete via patientId
        [AttributeRouting.Web.Mvc.Route("api/additionalhistorysapi/deleteadditionalhistory")]
        public void DeleteAdditionalHistory(int PatientId)
        {
            var a = db.MP_DB_AH.Find(PatientId);
            // The row must be loaded before Remove; if the patient id is unknown, a is null and
            // Remove throws.
            db.MP_DB_AH.Remove(a);
            db.SaveChanges();
        }

        // get via patientId
        [AttributeRouting.Web.Mvc.Route("api/additionalhistorysapi/getadditionalhistorybypatientId")]
        public MP_DB_AH GetAdditionalHistoryByPatientId(int PatientId)
        {
            // Returns null when no row has this patient id.
            return db.MP_DB_AH.Find(PatientId);
        }

        // -----------------------------------------------------------

        // create
        [AttributeRouting.Web.Mvc.Route("api/additionalhistorysapi/postadditionalhistoryone")]
        public void PostAdditionalHistoryOne(MP_DB_AH1 ah)
        {
            db.MP_DB_AH1.Add(ah);
            db.SaveChanges();
        }

        // update
        [AttributeRouting.Web.Mvc.Route("api/additionalhistorysapi/updateadditionalhistoryone")]
        public void UpdateAdditionalHistoryOne(MP_DB_AH1 ah)
        {
            // Same pattern for the second table: seven fields, ah_0 through ah_6, are copied onto
            // the tracked row, and a missing row throws here.
            var a = db.MP_DB_AH1.Find(ah.PatientId);
            a.ah_0 = ah.ah_0;
            a.ah_1 = ah.ah_1;
            a.ah_2 = ah.ah_2;
            a.ah_3 = ah.ah_3;
            a.ah_4 = ah.ah_4;
            a.ah_5 = ah.ah_5;
            a.ah_6 = ah.ah_6;

            db.SaveChanges();
        }

        // delete via patientId
        [AttributeRouting.Web.Mvc.Route("api/additionalhistorysapi/deleteadditionalhistoryone")]
        public void DeleteAdditionalHistoryOne(int PatientId)
        {
            var a = db.MP_DB_AH1.Find(PatientId);
            db.MP_DB_AH1.Remove(a);
            db.SaveChanges();
        }

        // get via patientId
        [AttributeRouting.Web.Mvc.Route("api/additionalhistorysapi/getadditionalhistorybypatientIdone")]
        public MP_DB_AH1 GetAdditionalHistoryByPatientIdOne(int PatientId)
        {
            return db.MP_DB_AH1.Find(PatientId);
        }



        /// <summary>
        /// Disposing the controller also releases the shared context.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                db.Dispose();
            base.Dispose(disposing);
        }
    }
}
