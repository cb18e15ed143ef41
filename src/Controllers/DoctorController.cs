/*
 * MVC pages for listing, adding, editing and deleting doctors, with all data work delegated to the
 * injected IDoctorHandle. Every action first checks Session["admin"], which AccountController sets
 * at login, and sends visitors without it to the login page.
 */
using System.Web;
using System.Web.Mvc;
using MvcApplication1.Models;

namespace MvcApplication1.Controllers
{
    public class DoctorController : Controller
    {
        IDoctorHandle dh;

        public DoctorController(IDoctorHandle h)
        {
            dh = h;
        }

        public ActionResult Doctors()
        {
            if (Session["admin"] != null)
                return View(dh.AllDoctors());

            return RedirectToAction("login", "Account");
        }

        public ActionResult AddDoctor()
        {
            if (Session["admin"] == null)
                return RedirectToAction("login", "Account");
            return View();
        }

        public ActionResult EditDoctor(int id)
        {
            if (Session["admin"] == null)
                return RedirectToAction("login", "Account");
            return View(dh.GetDrbyId(id));
        }

        // post
        public ActionResult EditDr(Doctor d)
        {
            if (Session["admin"] == null)
                return RedirectToAction("login", "Account");
            // The handle saves the edited doctor, and the browser is then redirected to the list
            // so a refresh does not resend the form.
            dh.editDr(d);
            return RedirectToAction("Doctors", "Doctor");
        }

        public ActionResult DelDr(int id)
        {
            if (Session["admin"] == null)
                return RedirectToAction("login", "Account");
            // Deletes by id straight away; this action has no confirmation step.
            dh.delDr(id);
            return RedirectToAction("Doctors", "Doctor");
        }

        // post
        public ActionResult AddDr(Doctor d)
        {
            if (Session["admin"] == null)
                return RedirectToAction("login", "Account");
            dh.addDr(d);
            return RedirectToAction("Doctors", "Doctor");
        }
    }
}
