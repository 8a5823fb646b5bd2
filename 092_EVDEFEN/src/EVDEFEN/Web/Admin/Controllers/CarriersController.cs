/*
 * Provides accountant-only carrier pages: an index view, and one Details view that either shows a
 * blank carrier from CarrierService.GetNew for creation or a stored carrier loaded by id inside a
 * data context.
 */
namespace EVDEFEN.Web.Admin.Controllers
{
    using System;
    using Microsoft.AspNetCore.Mvc;
    using Helpers;
    using BelbeRix;
    using Travel.Services.Carriers;
    using Travel.Services.Carriers.Data;
    using Web.Admin.Attributes;
    using Web.Admin.Helpers;


    public class CarriersController : BaseController
    {
        [RolesAuthorize(ApplicationUserRoleEnum.Accountant)]
        public ActionResult Index()
        {
            return View();
        }


        [RolesAuthorize(ApplicationUserRoleEnum.Accountant)]
        public ActionResult New()
        {
            var result = CarrierService.GetNew();
            // New renders the Details view with an unsaved carrier, so creating and viewing use
            // the same view.
            return this.View("Details", result);
        }


        [RolesAuthorize(ApplicationUserRoleEnum.Accountant)]
        public ActionResult Details([FromRoute] String id)
        {
            if (id.IsEmpty()) throw new ArgumentNullException("id");

            using (var dataContext = CarriersController.GetDataContext("Carrier \"" + id + "\" are requesting."))
            {
                var result = CarrierService.GetDetails(id, dataContext);
                return View(result);
            }
        }
    }
}
