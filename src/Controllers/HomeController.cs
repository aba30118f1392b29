/*
 * Handles the job-seeker side: user signup, resume create, edit, list and delete, comments, and
 * product listings. Some actions use the controller-wide context, which is disposed with the
 * controller, and others build their own context for a single call. Session["email"], set by
 * LoginController.UserLogin, guards the edit, delete and contact actions. Without it, those
 * actions redirect to the sign-in page.
 */
using mywebproject.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;

namespace mywebproject.Controllers
{
    public class HomeController : Controller
    {

        //
        // GET: /Home/

        Database1Entities9 database = new Database1Entities9();

        public ActionResult Index()
        {
            return View();
        }





        public ActionResult Logout()
        {
            // The flag is cleared first so it reads false for the rest of this request. Abandon
            // discards the session only once the request ends.
            DetailController.isLogin = false;
            Session.Abandon();
            return RedirectToAction("signin", "Login");
        }

        public ActionResult examples()
        {
            return View();
        }

        //method to insert data in database
        public ActionResult ADD(HttpPostedFileBase file)

        {
            string fileName;

            // insertion operation
            Database1Entities9 Nv = new Database1Entities9();

            Resume RS = new Resume();

            // Each field is read straight from the posted form by name. A missing field leaves the
            // property null.
            RS.Nic = Request["nic1"];
            
            RS.Experience = Request["e1"];
            RS.Skills = Request["skill1"];
           

            RS.Bachulars = Request["b1"];
            RS.Masters = Request["m1"];
          

            RS.Education = Request["edu"];
            RS.Cgpa = Request["cgpa"];
            RS.Company = Request["comp"];
            RS.Func_Area = Request["f_a"];
           
            RS.First_name = Request["f_n"];
            RS.Last_name = Request["l_n"];
            RS.Email = Request["e"];
            RS.Mobile = Request["m"];
            RS.Address = Request["ad1"];
            RS.Resume_title= Request["r"];
            RS.country = Request["count"];

            // Each uploaded file is checked and saved under ~/Files before the resume row is
            // written.
            for (int i = 0; i < Request.Files.Count; i++)
            {
                file = Request.Files[i];
                // Path.GetFileName drops any directory part of the client's file name, and the
                // 32-hex-digit GUID prefix keeps stored names unique. For example, "cv.PDF"
                // becomes "<guid>_cv.PDF".
                fileName = Guid.NewGuid().ToString("N") + "_" + Path.GetFileName(file.FileName);
                // The extension is lowercased before the check, so ".PDF" passes. Any other type
                // ends the request with status 415, and no resume row is saved.
                if (!new[] { ".pdf", ".doc", ".docx", ".odt", ".rtf", ".txt" }.Contains(Path.GetExtension(fileName).ToLower()))
                    return new HttpStatusCodeResult(HttpStatusCode.UnsupportedMediaType);
                string path = Server.MapPath("~/Files/" + fileName);
                // This is assigned on every pass, so with several files the row keeps the last
                // file's name.
                RS.file = fileName;
                file.SaveAs(path);
            }

            // With no files attached, the row is saved with file left unset.
            Nv.Resumes.Add(RS);
            Nv.SaveChanges(); 
            return RedirectToAction("HomeCustomer", "Login");
        }


        public ActionResult anotherpage()
        {
            Database1Entities9 db = new Database1Entities9();
            ViewBag.X = db.Resumes.ToList();
            return View();
        }

        public ActionResult Search()
        {
            return View("Search");
        }

        public ActionResult signin()
        {
            return View();
        }

        public ActionResult Viewcomments()
        {
            // Tables holds the comment rows that c1 writes.
            ViewBag.X = database.Tables.ToList();            // show all comments on page
            return View();

           
        }

        public ActionResult comments()
        {
            return View();
           
        }


        //method to insert data in database
        public ActionResult c1()
        {
            // insertion operation
            Database1Entities9 Nv = new Database1Entities9();


            Table comment = new Table();
            comment.User_Name = Request["uname"];
            comment.Comment = Request["com"];
            Nv.Tables.Add(comment);
            Nv.SaveChanges();
            return RedirectToAction("HomeCustomer", "Login");
        }





        public ActionResult signup()
        {
            return View();
        }

        //method to insert data in database
        public ActionResult signup1()
        {
            // insertion operation
            Database1Entities9 Nv = new Database1Entities9();


            UserSign MS = new UserSign();
            MS.First_Name = Request["fname"];
            MS.dob = Request["d"];
            MS.Email = Request["email"];
            // Only the hash is stored, so the plain password never reaches the entity.
            MS.Password = Crypto.HashPassword(Request["pass"]);
            MS.Country = Request["country"];
            MS.City = Request["city"];
            MS.Mobile = Request["mob"];

            
            Nv.UserSigns.Add(MS);
            Nv.SaveChanges();
            return RedirectToAction("index");
        } // signup database add end


        /// <summary>
        /// Same availability check as on the employer side, but against UserSign rows. True means
        /// the email is already registered.
        /// </summary>
        public JsonResult CheckUserName()
        {
            string name = Request["email"];
            List<UserSign> users = database.UserSigns.ToList();
            foreach (var item in users)
            {
                if (item.Email.Equals(name))
                {
                    return Json(true, JsonRequestBehavior.AllowGet);
                }
            }
            return Json(false, JsonRequestBehavior.AllowGet);

        }

        public ActionResult updateResume()
        {
            return View();
        }

        public ActionResult EditResume()
        {
            // Users without a session email are sent to sign in first.
            if (Session["email"] == null) return RedirectToAction("signin", "Login");
            Database1Entities9 db = new Database1Entities9();
            // Convert.ToInt32 turns a missing "idd" into 0. Non-numeric text throws a
            // FormatException.
            int id = Convert.ToInt32(Request["idd"]);
            Resume result = db.Resumes.FirstOrDefault(x => x.res_Id == id);
            // The view reads the resume from ViewBag.X, which is assigned before the null check.
            ViewBag.X = result;
            
            if (result == null)
            {
                return HttpNotFound();
            }
            return View();
        }

        [HttpPost]
        public ActionResult EditResume1(int idd)
        {
            if (Session["email"] == null) return RedirectToAction("signin", "Login");
            // The controller-wide context tracks the loaded entity, so SaveChanges writes these
            // edits. First throws if no resume has this id.
            Resume Res = database.Resumes.First(x => x.res_Id == idd);

             // Only the fields below change. Education, grades, degrees, address and the stored
             // file name keep their values.
             Res.Resume_title = Request["r"];


            Res.Nic = Request["nic1"];
            Res.country = Request["count"];
            Res.First_name = Request["f_n"];
            Res.Last_name = Request["l_n"];
            Res.Email = Request["e"];
            Res.Mobile = Request["m"];
            Res.Experience = Request["e1"];
            Res.Skills = Request["skill1"];
            Res.Company = Request["comp"];
            Res.Func_Area = Request["f_a"];

            database.SaveChanges();
            return RedirectToAction("ViewResume");
        }
       




        public ActionResult Gallery()
        {
            
          ViewBag.X = database.Products.ToList();
            return View();
        }

        public ActionResult ViewResume()
        {
            Database1Entities9 db = new Database1Entities9();
            ViewBag.X = db.Resumes.ToList();                                
            return View();  }
        //method to delete resume     


        public ActionResult DeleteItem1()
        {
            if (Session["email"] == null) return RedirectToAction("signin", "Login");
            int id = Convert.ToInt32(Request["idd"]);
            Database1Entities9 Nv = new Database1Entities9();
            // SingleOrDefault returns null when nothing matches, which leads to a 404. It throws
            // if more than one row has the id.
            Resume resume = Nv.Resumes.Where(x => x.res_Id == id).SingleOrDefault();
            if (resume == null) return HttpNotFound();
            Nv.Resumes.Remove(resume);
            Nv.SaveChanges();
            return RedirectToAction("HomeCustomer", "Login");
        }


        /// <summary>
        /// Does the same deletion as DeleteItem1, but the id comes as a bound action parameter and
        /// the user returns to the home index.
        /// </summary>
        public ActionResult DeleteItem2(int id)
        {
            if (Session["email"] == null) return RedirectToAction("signin", "Login");
            Database1Entities9 db = new Database1Entities9();
            Resume resume = db.Resumes.FirstOrDefault(x => x.res_Id == id);
            if (resume == null) return HttpNotFound();
            db.Resumes.Remove(resume);
            db.SaveChanges();
            return RedirectToAction("Index", "home");
        }

        public ActionResult DelItem()
        {
            return View();
        }

        public ActionResult JobApplication()
        {
            Database1Entities9 db = new Database1Entities9();
            ViewBag.X = db.Products.ToList();
            return View();
        }
        //method for contact
        public ActionResult Contact()
        {
            // Contact is shown only to signed-in users. Anyone else is redirected to sign in.
            object email = Session["email"];
            if (email != null)
            {
                return View();
            }
            return RedirectToAction("signin","Login");
            
        }

        public ActionResult About_us()
        {
            return View();
        }

        protected override void Dispose(bool disposing)
        {
            // Only the shared context is disposed here. Actions that build their own context use
            // it for that call only.
            if (disposing) database.Dispose();
            base.Dispose(disposing);
        }

    }
}
