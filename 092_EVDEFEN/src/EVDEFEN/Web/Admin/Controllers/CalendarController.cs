/*
 * Serves the calendar editor's pages to the Production, ProductionManager and TravelAgent roles.
 * Index, Country and Office all render the same Index view, while the remaining actions return
 * dialog views under Views/Calendar/Dialogs. The actions pass no model to any view, and Country
 * and Office do not forward their parameters to it.
 */
using Microsoft.AspNetCore.Mvc;
using EVDEFEN.Web.Admin.Attributes;
using BelbeRix;

namespace EVDEFEN.Web.Admin.Controllers
{
  [PreferredCulture]
  [RolesAuthorize(ApplicationUserRoleEnum.Production, ApplicationUserRoleEnum.ProductionManager, ApplicationUserRoleEnum.TravelAgent)]
  public class CalendarController : BaseController
  {
    #region Action methods

    public ActionResult Index()
    {
      return View();
    }//Index

    public ActionResult Country(string countryCode)
    {
      return View("~/Views/Calendar/Index.cshtml");
    }//Country

    public ActionResult Office(string officeId)
    {
      return View("~/Views/Calendar/Index.cshtml");
    }//Office

    public ActionResult Day()
    {
      return View("~/Views/Calendar/Dialogs/Day.cshtml");
    }//Day

    public ActionResult SingleTemplatePeriod()
    {
      return View("~/Views/Calendar/Dialogs/SingleTemplatePeriod.cshtml");
    }//SingleTemplatePeriod

    public ActionResult WeekTemplatePeriod()
    {
      return View("~/Views/Calendar/Dialogs/WeekTemplatePeriod.cshtml");
    }//WeekTemplatePeriod

    public ActionResult Properties()
    {
      return View("~/Views/Calendar/Dialogs/Properties.cshtml");
    }//Properties

    #endregion//Action methods

  }//CalendarController
}//EVDEFEN.Web.Admin.Controllers
