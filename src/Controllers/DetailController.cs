/*
 * Serves detail and category pages through the injected IDetail repository. Details and Index also
 * copy the session login flag into a "login" cookie so client pages can read it.
 */
using mywebproject.Models;
using System;
using System.Web;
using System.Web.Mvc;

namespace mywebproject.Controllers
{
    public class DetailController : Controller
    {

        private IDetail obj;

        public DetailController(IDetail i)
        {
            this.obj = i;
        }

        /// <summary>
        /// The property is static, but it is backed by the current request's session, so each
        /// visitor has a separate value. It needs a live request with session state.
        /// </summary>
        public  static bool isLogin
        {
            // The object Equals is true only for a stored boxed true, so a missing key reads as
            // false.
            get { return Equals(System.Web.HttpContext.Current.Session["isLogin"], true); }
            set { System.Web.HttpContext.Current.Session["isLogin"] = value; }
        }
        public ActionResult Details()
        {
            string model = Request["tittle"];       
            // bool.ToString writes either "True" or "False" into the cookie.
            Response.Cookies["login"].Value = DetailController.isLogin.ToString();
            return View(this.obj.getDetails(model));

        }

        public ActionResult Index(string category)
        {
            Response.Cookies["login"].Value = DetailController.isLogin.ToString();
            return View(this.obj.index(category));
        }

        public ActionResult D1()
        {
            string model = Request["tittle"];
            return View(this.obj.getD1(model));
        }

  
        public ActionResult Index1(string category)
        {

            return View(this.obj.index1(category));

        }
    }
}
