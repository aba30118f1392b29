/*
 * Exposes the injected ISearch lookups by category, company and title as JSON endpoints, along
 * with the page that calls them.
 */
using mywebproject.Models;
using System.Web;
using System.Web.Mvc;

namespace mywebproject.Controllers
{
    public class SearchController : Controller
    {
        private ISearch obj;
        public SearchController(ISearch s)
        {
            this.obj = s;
        }
        //
        // GET: /Search/

        public ActionResult Search()
        {
            return View();
        }


        public JsonResult getProductData(string category)
        {
            
            // AllowGet is needed because MVC refuses by default to return JSON to GET requests.
            return Json(this.obj.getProductData(category), JsonRequestBehavior.AllowGet);

        }

        public JsonResult getProductDetailsByCompany(string company)
        {

            return Json(this.obj.getProductDetailsByCompany(company), JsonRequestBehavior.AllowGet);

        }

        public JsonResult getProductDetails(string tittle)
        {

            return Json(this.obj.getProductDetails(tittle), JsonRequestBehavior.AllowGet);

        }

    }
}
