using mywebproject.Models;
using System;
using System.Web;
using System.Web.Mvc;

namespace mywebproject.Controllers
{
    public class LoginController : Controller
    {
        private IUserRepository repo;
        public LoginController(IUserRepository o)
        {
            this.repo = o;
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

        public  ActionResult UserLogin(UserSign user)
        {

            string t = user.Email;
            string f = user.Password;
            bool s = repo.userLogin(t, f);
            if (s==true)
            {
                Session["email"] = t;
                DetailController.isLogin = true;
                return RedirectToAction("HomeCustomer", "Login");
            }
            else
            return RedirectToAction("signin", "Login");
        }
        public ActionResult AdminLogin(EmpSign user)
        {

            string t = user.Email;
            string f = user.Password;
            bool s = repo.adminLogin(t, f);
            if (s == true)
            {
                Session["admin"] = t;
                return RedirectToAction("Index", "EX");
            }
            else
                return RedirectToAction("signinE", "Login");
        }


    }
}
