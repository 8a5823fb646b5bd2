/*
 * Admin MVC actions for places, all limited to the DataEdit role: a list page, a blank place for
 * entry, and an existing place loaded by its route code.
 */
using System;
using Microsoft.AspNetCore.Mvc;
using BelbeRix;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Services.Administration.Data;
using EVDEFEN.Web.Services.Places;

namespace EVDEFEN.Web.Admin.Controllers
{
    public class PlacesController : BaseController
    {
        #region Controller actions

        [RolesAuthorize(ApplicationUserRoleEnum.DataEdit)]
        public ActionResult Index()
        {
            return View();
        }

        [RolesAuthorize(ApplicationUserRoleEnum.DataEdit)]
        public ActionResult New()
        {
            PlaceDto data = PlaceService.GetNew();
            // New reuses the Details view with a blank DTO from GetNew, so entry and editing share
            // one form.
            return View("Details", data);
        }

        [RolesAuthorize(ApplicationUserRoleEnum.DataEdit)]
        public ActionResult Details([FromRoute] string placeCode)
        {
            // An empty code throws before any data context is opened.
            if (placeCode.IsEmpty()) throw new ArgumentNullException("placeCode");

            // The context is disposed when the using block exits, right after the view result is
            // created.
            using (var dataContext = GetDataContext("\"{0}\" place is requesting.".FormatWith(placeCode)))
            {
                PlaceDto data = PlaceService.GetDetails(dataContext, placeCode);
                return View(data);
            }
        }
    
        #endregion        
    }
}
