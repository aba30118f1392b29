using mywebproject.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;

namespace mywebproject.Controllers
{
    public class EXController : Controller
    {
        //
        // GET: /EX/

        Database1Entities9 add = new Database1Entities9();
        public ActionResult Index()
        {
            if (Session["admin"] == null) return RedirectToAction("signinE", "Login");

            return View();
        }

        public ActionResult apage()
        {
            if (Session["admin"] == null) return RedirectToAction("signinE", "Login");
            return View();
        }
        public ActionResult Signup()
        {

            return View();
        }

        public ActionResult Signup1()
        {
            Database1Entities9 db = new Database1Entities9();
            var result = db.EmpSigns;
            mywebproject.Models.EmpSign MS = new mywebproject.Models.EmpSign();
            MS.First_Name = Request["fname"];
            MS.dob = Request["d"];
            MS.Email = Request["email"];
            MS.Password = Request["pass"];
            MS.Confirm__Password = Request["cpass"];
            MS.City = Request["city"];
            Validator.ValidateObject(MS, new ValidationContext(MS), true);
            MS.Password = Crypto.HashPassword(MS.Password);
            db.Configuration.ValidateOnSaveEnabled = false;
            db.EmpSigns.Add(MS);
            db.SaveChanges();
            return RedirectToAction("index");
        }

        public JsonResult CheckUserName()
        {
            string name = Request["email"];
            List<mywebproject.Models.EmpSign> ab = add.EmpSigns.ToList();
            foreach (var item in ab)
            {
                if (item.Email.Equals(name))
                {
                    return Json(true, JsonRequestBehavior.AllowGet);
                }
            }
            return Json(false, JsonRequestBehavior.AllowGet);

        }


        public ActionResult post()
        {
            if (Session["admin"] == null) return RedirectToAction("signinE", "Login");
            return View();
        }

        public ActionResult signin()
        {

            return View();
        }
        public ActionResult Logout()
        {
            Session.Abandon();
            return RedirectToAction("signinE", "Login");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) add.Dispose();
            base.Dispose(disposing);
        }

    }
}
