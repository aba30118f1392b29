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

        public  static bool isLogin;
        public ActionResult Details()
        {
            string model = Request["tittle"];       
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
