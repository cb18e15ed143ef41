/*
 * Handles admin sign-in for the MVC pages: credentials are checked through the injected
 * IAdminHandle. A passing check stores the username in Session["admin"], the value the Home and
 * Doctor actions test before serving a page.
 */
using System;
using System.Web;
using System.Web.Mvc;
using MvcApplication1.Models;

namespace MvcApplication1.Controllers
{
    public class AccountController : Controller
    {
        IAdminHandle ah;

        public AccountController(IAdminHandle h)
        {
            ah = h;
        }

        //get
        public ActionResult login()
        {
            return View();
        }

        //post
        [HttpPost]
        public ActionResult loginverify(string username, string password)
        {
            if(ah.loginVerify(username, password))
            {
                Session["admin"] = username;
                return RedirectToAction("Index", "Home");
            }

            // A failed check gives no message and just sends the user back to the login form.
            return RedirectToAction("login");
        }

        //logout
        public ActionResult logout()
        {
            // Clearing this key makes the Home and Doctor actions redirect to login again.
            Session["admin"] = null;
            return RedirectToAction("login", "Account");
        }
    }
}
