/*
 * Checks credentials through the injected IUserRepository and records success in the session. Job
 * seekers get Session["email"] and DetailController.isLogin, while employers get Session["admin"].
 * HomeController and EXController check these keys before serving protected pages. A failed check
 * returns to the matching sign-in page.
 */
using mywebproject.Models;
using System;
using System.Web;
using System.Web.Mvc;

namespace mywebproject.Controllers
{
    public class LoginController : Controller
    {
        private IUserRepository repo;
        public LoginController(IUserRepository repo)
        {
            this.repo = repo;
        }

        //login
        public ActionResult HomeCustomer()
        {
            return View();
        }
        public ActionResult signin()
        {
            return View();
        }

        public ActionResult signinE()
        {
            return View();
        }

        /// <summary>
        /// The model binder fills UserSign from posted fields named Email and Password. Only those
        /// two are used here.
        /// </summary>
        public  ActionResult UserLogin(UserSign user)
        {

            if (repo.userLogin(user.Email, user.Password))
            {
                Session["email"] = user.Email;
                DetailController.isLogin = true;
                return RedirectToAction("HomeCustomer", "Login");
            }
            else
            return RedirectToAction("signin", "Login");
        }
        public ActionResult AdminLogin(EmpSign user)
        {

            if (repo.adminLogin(user.Email, user.Password))
            {
                Session["admin"] = user.Email;
                return RedirectToAction("Index", "EX");
            }
            else
                return RedirectToAction("signinE", "Login");
        }


    }
}
