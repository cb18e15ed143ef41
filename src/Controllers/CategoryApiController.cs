/*
 * Web API endpoints for categories that belong to patients. Unlike the history tables, each
 * category has its own CategoryId key and a patient can have several. Lookups by patient therefore
 * filter with Where rather than Find.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using MvcApplication1.Models;
using AttributeRouting.Web.Http;
using AttributeRouting.Web;

namespace MvcApplication1.Controllers
{
    public class CategoryApiController : ApiController
    {
        MARSEntities3 db = new MARSEntities3();

        // get category by patientId

        [AttributeRouting.Web.Mvc.Route("api/Categoryapi/getcategorybypatientid")]
        [AcceptVerbs("GET", "POST")]
        public List<Category> GetCategoryByPatientId(int PatientId)
        {
            // Returns an empty list when the patient has no categories; the route accepts both GET
            // and POST.
            return db.Categories.Where(x => x.PatientId == PatientId).ToList();
        }

        // post
        [AttributeRouting.Web.Mvc.Route("api/Categoryapi/postcategory")]
        [HttpPost]
        public object PostCategory(string Name, int PatientId)
        {
            var c = new Category();
            c.Name = Name;
            c.PatientId = PatientId;
            db.Categories.Add(c);
            db.SaveChanges();
            // CategoryId is read after SaveChanges so the caller gets the id the saved row ended
            // up with, for example { returnCategoryId = 5 }.
            return new { returnCategoryId = c.CategoryId };
        }

        // update
        [AttributeRouting.Web.Mvc.Route("api/Categoryapi/updatecategory")]
        [HttpPost]
        public void UpdateCategory(Category c)
        {
            var a = db.Categories.Find(c.CategoryId);
            a.Name = c.Name;
            // PatientId is copied as well, so an update can move a category to another patient.
            a.PatientId = c.PatientId;

            db.SaveChanges();
        }

        // delete via categoryId
        [AttributeRouting.Web.Mvc.Route("api/Categoryapi/deletecategory")]
        [AcceptVerbs("GET", "POST")]
        public void DeleteCategory(int CategoryId)
        {
            var c = db.Categories.Find(CategoryId);
            // An unknown CategoryId makes Find return null, and Remove then throws.
            db.Categories.Remove(c);
            db.SaveChanges();
        }

        // get all
        [AttributeRouting.Web.Mvc.Route("api/Categoryapi/getcategories")]
        public List<Category> GetCategories()
        {
            return db.Categories.ToList();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                db.Dispose();
            base.Dispose(disposing);
        }
    }
}
