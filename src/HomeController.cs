/*
 * Serves three pages; each action stores one message string in ViewBag and renders the view named
 * after the action.
 */
using System.Web.Mvc;

namespace Sample142103.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            ViewBag.Message = "Modify this template to jump-start your ASP.NET MVC application.";

            // The view reads ViewBag.Message, so it must be set before View() is returned.
            return View();
        }

        public ActionResult About()
        {
            ViewBag.Message = "Your app description page.";

            return View();
        }

        public ActionResult Contact()
        {
            ViewBag.Message = "Your contact page.";

            return View();
        }
    }
}
