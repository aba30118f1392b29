/*
 * Handles the employer and admin side: registration, an email-availability check, and pages
 * guarded by Session["admin"]. LoginController.AdminLogin sets that key, and requests without it
 * are redirected to the signinE page. Employers are stored as EmpSign rows with hashed passwords.
 * Logout abandons the whole session.
 */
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

        Database1Entities9 database = new Database1Entities9();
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
            EmpSign employer = new EmpSign();
            employer.First_Name = Request["fname"];
            employer.dob = Request["d"];
            employer.Email = Request["email"];
            employer.Password = Request["pass"];
            employer.Confirm__Password = Request["cpass"];
            employer.City = Request["city"];
            // Passing true validates every annotated property. Any failing field throws a
            // ValidationException, so nothing is saved.
            Validator.ValidateObject(employer, new ValidationContext(employer), true);
            // Hashing comes after validation, so the annotations check the typed password rather
            // than the hash.
            employer.Password = Crypto.HashPassword(employer.Password);
            // Save-time validation is turned off so Entity Framework does not check the entity
            // again now that Password holds the hash.
            db.Configuration.ValidateOnSaveEnabled = false;
            db.EmpSigns.Add(employer);
            db.SaveChanges();
            return RedirectToAction("index");
        }

        public JsonResult CheckUserName()
        {
            string name = Request["email"];
            List<EmpSign> employers = database.EmpSigns.ToList();
            foreach (var item in employers)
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
            // Only the shared context is disposed here. Signup1 creates and uses its own context.
            if (disposing) database.Dispose();
            base.Dispose(disposing);
        }

    }
}
