/*
 * Page controller for signed-in users, with the preferred culture applied to each request. Most
 * actions return the Razor view named after the action. The 2D analysis page and the 3D-B analysis
 * page name their view path explicitly. The 3D-A page is passed to a base-class helper that is
 * given the injected hosting environment, which is the controller's only state.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Services;
using EVDEFEN.Web.Services.Dependency.Analysis;           

namespace EVDEFEN.Web.Admin.Controllers
{
    [Authorize]
    [PreferredCulture]
    public class ServiceController : BaseController
    {
        private readonly IWebHostEnvironment _webHostEnvironment;

        public ServiceController(IWebHostEnvironment webHostEnvironment)
        {
            _webHostEnvironment = webHostEnvironment;
        }

        // GET: Index
        [HttpGet]
        public ActionResult Index()
        {            
            return View();
        }

        [HttpGet]
        public ActionResult Test()
        {            
            return View();
        }

        [HttpGet]
        public ActionResult FareRules()
        {
            return View();
        }

        [HttpGet]
        public ActionResult Editor()
        {
            return View();
        }
       

        [HttpGet]
        public ActionResult SchemeAnalysis_2D()
        {
            return View("~/Views/Service/Analysis2D.cshtml");
        } 

        [HttpGet]
        public ActionResult SchemeAnalysis_3D_A()
        {
            // The hosting environment is injected only so it can be handed to this helper.
            return RewriteTo3dPage(_webHostEnvironment);
        }

        [HttpGet]
        public ActionResult SchemeAnalysis_3D_B()
        {
            return View("~/Views/Service/Analysis3D.cshtml");
        }
    }
}
