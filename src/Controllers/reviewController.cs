/*
 * Renders the review index and upload views with no model and no session check.
 */
using System;
using System.Web;
using System.Web.Mvc;
using studentshub.Models;

namespace studentshub.Controllers
{
    public class reviewController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }
        public ActionResult upload()
        {
            return View();
        }


    }
}
