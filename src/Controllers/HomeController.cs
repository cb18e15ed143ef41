/*
 * Serves the admin home page, but only to sessions that hold Session["admin"].
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;


namespace MvcApplication1.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            // These headers forbid caching, so after logout the back button reloads the page and
            // reaches the session check instead of showing a stored copy.
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Response.Cache.AppendCacheExtension("no-store, must-revalidate");
            Response.AppendHeader("Pragma", "no-cache");
            Response.AppendHeader("Expires", "0");
            if (Session["admin"] != null)
                return View();

            return RedirectToAction("login", "Account");
        }
    }
}
