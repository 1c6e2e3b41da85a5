/*
 * Serves the role-gated dashboards, the application and review listings, and user deletion. Reads
 * go through a dashboard instance and deletion goes through this controller's own context. The
 * role number that login stores in session decides access: 1 reaches every gated action, 2 also
 * reaches rep, and 3 also reaches stu.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using studentshub.Models;

namespace studentshub.Controllers
{
    public class DashboardController : Controller
    {
        /// <summary>
        /// Created once per controller instance; its list methods append to that instance's own
        /// fields.
        /// </summary>
        dashboard adb = new dashboard();
        Database1Entities4 ctx = new Database1Entities4();

        public ActionResult stu()
        {
            // Passes only when the session holds an int role of 3 or 1; a missing or non-int value
            // redirects to login.
            if (!(Session["role"] is int r && (r == 3 || r == 1)))
                return RedirectToAction("login", "Home");
            return View(adb.getstuList());
        }
        public ActionResult rep()
        {
            if (!(Session["role"] is int r && (r == 2 || r == 1)))
                return RedirectToAction("login", "Home");
            return View(adb.getrepList());
        }
        public ActionResult admin()
        {
            // A null role fails this test as well, so visitors who are not signed in are sent to
            // login.
            if ((Session["role"] as int?) != 1)
                return RedirectToAction("login", "Home");
            return View(adb.getadminList());
        }

        public ActionResult apps()
        {
            return View(adb.getAppList());
        }

        [HttpGet]
        public ActionResult dele(int id)
        {
            if ((Session["role"] as int?) != 1)
                return RedirectToAction("login", "Home");
            User x = ctx.Users.SingleOrDefault(p => p.UId == id);
            if (x != null)
                ctx.Users.Remove(x);
            ctx.SaveChanges();
            return RedirectToAction("admin", "Dashboard");
        }
        
        public ActionResult apply ()
        {
            return View();
        }

        public ActionResult do_apply (application app)
        {
            adb.Addapp(app);
            return RedirectToAction("index", "Home");
        }

        [HttpGet]
        public ActionResult reviews(int ch)
        {
            // Only ch == 2 lists published reviews; any other value, for example 0 or 1, lists
            // waiting ones.
            if (ch == 2)
            {
                return View(adb.getrevpubList());
            }
            else
            {
                return View(adb.getrevwaitList());
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                ctx.Dispose();
            base.Dispose(disposing);
        }
    }
}
