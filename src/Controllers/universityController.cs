/*
 * Lists, adds and deletes institutes. Listing and adding go through a dashboard instance, while
 * deletion uses this controller's own context and is allowed only for session role 1. Adding can
 * take one uploaded picture, which is stored under ~/Images/ with only its file name kept on the
 * institute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using studentshub.Models;
using System.IO;

namespace studentshub.Controllers
{
    public class universityController : Controller
    {
        Database1Entities4 ctx = new Database1Entities4();
        institute ins = new institute();

        public ActionResult Index()
        {
            dashboard adb = new dashboard();
            return View(adb.getInsList());
        }
        public ActionResult add()
        {
            return View();
        }


        [HttpPost]
        public ActionResult do_add(institute obj)
        {
            dashboard adb = new dashboard();
            // get file from request object
            HttpPostedFileBase file = Request.Files.Count > 0 ? Request.Files[0] : null;

            // name a posted picture by a new id, keeping its type
            if (file != null && file.ContentLength > 0)
            {
                // The extension is lower-cased, so "photo.PNG" passes as ".png"; any type outside
                // the four redisplays the add view and nothing is saved.
                string ext = Path.GetExtension(file.FileName).ToLower();
                if (!new[] { ".gif", ".jpg", ".jpeg", ".png" }.Contains(ext))
                    return View("add");
                // A new GUID plus the extension names the file, so two uploads both called
                // photo.png do not overwrite each other.
                string fname = Guid.NewGuid() + ext;

                // construct server path with file name
                string spath = Server.MapPath("~/Images/") + fname;

                // save the file to the server
                file.SaveAs(spath);

                obj.image = fname;
            }
           

            // When no file is posted, the institute is saved with whatever image value came from
            // the form.
            adb.AddIns(obj);
            return RedirectToAction("", "university");
        }

        [HttpGet]
        public ActionResult dele(int id)
        {
            if ((Session["role"] as int?) != 1)
                return RedirectToAction("login", "Home");
            institute x = ctx.institutes.SingleOrDefault(p => p.IId == id);
            if (x != null)
                ctx.institutes.Remove(x);
            ctx.SaveChanges();
            return RedirectToAction("", "university");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                ctx.Dispose();
            base.Dispose(disposing);
        }
    }

}
