/*
 * Handles the public pages, registration, login and logoff, keeping the signed-in user in four
 * session keys (role, email, name, id) that other controllers read. validate sets these keys after
 * a password-hash check and sends the user to the dashboard for their role. logoff removes the
 * same four keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;
using studentshub.Models;

namespace studentshub.Controllers
{
    public class HomeController : Controller
    {
        Database1Entities4 ctx = new Database1Entities4();
        List<institute> inst = new List<institute>();
        public ActionResult Index()
        {
            // Signed-in visitors get the institute list as the model; everyone else gets the view
            // with no model.
            if (Session["email"] != null)
            {
                return View(ctx.institutes.ToList());
            }
            return View();
        }
        public ActionResult help()
        {
            return View();
        }
        public ActionResult about()
        {
            return View();
        }
        public ActionResult blog()
        {
            return View();
        }
        public ActionResult login()
        {
            return View();
        }
        public ActionResult register(User obj)
        {
            return View();
        }
        public ActionResult do_register(User obj)
        {
            // A role-1 account can only be registered from a session that already holds role 1;
            // anyone else is sent back to the form.
            if (obj.role == 1 && (Session["role"] as int?) != 1)
                return RedirectToAction("register", "Home");
            LoginClass lg = new LoginClass();
            lg.AddUser(obj);
            return RedirectToAction("index","Home");
        }
        public ActionResult validate(User obj)
        {
            User u = ctx.Users.FirstOrDefault(x => x.email == obj.email);
            // The null check runs first because VerifyHashedPassword throws on a null password;
            // the stored value is the hash made in LoginClass.AddUser.
            if (u != null && obj.password != null && Crypto.VerifyHashedPassword(u.password, obj.password))
            {
                Session["role"] = u.role;
                Session["email"] = u.email;
                Session["name"] = u.firstName;
                Session["id"] = u.UId;
                if (u.role == 1)
                    return RedirectToAction("admin","Dashboard");
                if (u.role == 2)
                    return RedirectToAction("rep","Dashboard");
                if (u.role == 3)
                    return RedirectToAction("stu", "Dashboard");
                // Roles other than 1, 2 or 3 land on the home page, the same place as a failed
                // login.
                return RedirectToAction("Index", "Home");
            }
            else
            {
                return RedirectToAction("Index", "Home");
            }
            
        }
        public ActionResult logoff()
        {
            Session.Remove("email");
            Session.Remove("name");
            Session.Remove("id");
            Session.Remove("role");
            return RedirectToAction("index", "Home");
        }
        public ActionResult institutes()
        {
            inst = ctx.institutes.ToList();
            return RedirectToAction("index", "Home");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                ctx.Dispose();
            base.Dispose(disposing);
        }
    }
}
