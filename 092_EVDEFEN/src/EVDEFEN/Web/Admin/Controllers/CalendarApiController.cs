/*
 * Serves the calendar editor's JSON API. It lists calendars, loads main, personal, country and
 * office calendars, reads day events for a date range, and saves week templates, single days and
 * day ranges, clears ranges and deletes calendars. Access is gated twice: the class attribute
 * admits the Production, ProductionManager and TravelAgent roles, and some actions further demand
 * TravelAgent. The personal-calendar read and every day read or calendar write by id first call
 * ValidateUserRights, which ties users without the TravelAgent role to their own personal
 * calendar. Each action opens a DataContext with a descriptive message and passes it to
 * CalendarService.
 */
using EVDEFEN.API.Internal;
using BrivoLio;
using BrivoLio.WorkdaysCalendar;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.Offices;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Services;
using EVDEFEN.Web.Services.Calendar;
using EVDEFEN.Web.Services.Calendar.Data;
using EVDEFEN.Web.Services.Data.Models;
using EVDEFEN.Web.Services.Extensions;
using EVDEFEN.Web.Services.User;

using Microsoft.AspNetCore.Mvc;

using System;
using System.Collections.Generic;

namespace EVDEFEN.Web.Admin.Controllers
{
  [AjaxRolesAuthorize(ApplicationUserRoleEnum.Production, ApplicationUserRoleEnum.ProductionManager, ApplicationUserRoleEnum.TravelAgent)]
  public class CalendarApiController : BaseApiController
  {
    #region Action methods

    [HttpGet]
    public ActionResult All()
    {
      using (DataContext context = GetDataContext("List of all calendars is requesting."))
      {
        IList<CalendarListItem> calendars = CalendarService.GetAllCalendars(context);
        return Json(new { Calendars = calendars });
      }
    }//All

    [HttpGet]
    public ActionResult PersonalCalendars()
    {
      using (DataContext context = GetDataContext("List of personal calendars is requesting."))
      {
        // Only TravelAgent users get the personal calendar list; other roles receive an empty list
        // rather than an error.
        IList<CalendarListItem> calendars = UserContext.Current.IsInRole(ApplicationUserRoleEnum.TravelAgent) ? CalendarService.GetPersonalCalendars(context) : new List<CalendarListItem>();
        return Json(new { Calendars = calendars });
      }
    }//PersonalCalendars

    public class GetCalendarModel
    {
      public string calendarId { get; set; }
    }//GetCalendarModel

    [NoCache]
    [HttpPost]
    [AjaxRolesAuthorize(ApplicationUserRoleEnum.TravelAgent)]
    public ActionResult GetCalendar([FromBody]GetCalendarModel model)
    {
      using (DataContext context = GetDataContext("Calendar " + model.calendarId + " is requesting."))
      {
        Calendar calendar = CalendarService.GetCalendar(model.calendarId, context);
        var calendarDto = CalendarService.GetCalendarDto(calendar, context);
        return Json(calendarDto);
      }
    }//GetCalendar

    [NoCache]
    [HttpPost]
    [AjaxRolesAuthorize(ApplicationUserRoleEnum.TravelAgent)]
    public ActionResult GetMain()
    {
      using (DataContext context = GetDataContext("Main calendar is requesting."))
      {
        Calendar calendar = CalendarService.GetMainCalendar(context);
        var calendarDto = CalendarService.GetCalendarDto(calendar, context);
        return Json(calendarDto);
      }
    }//GetMain

    [NoCache]
    [HttpPost]
    public ActionResult GetPersonal([FromBody]GetCalendarModel model)
    {
      using (DataContext context = GetDataContext($"Personal calendar \"{model.calendarId}\" is requesting."))
      {
        // Runs before the load, so a user without the TravelAgent role who asks for another id
        // gets an exception and no calendar data.
        ValidateUserRights(model.calendarId, context);

        Calendar calendar = CalendarService.GetPersonalCalendar(model.calendarId, context);
        // The response is built by hand instead of through GetCalendarDto, with IsMain always
        // false and the name taken from GetPersonalCalendarName.
        return Json(new
        {
          Id = calendar.Id,
          Name = calendar.GetPersonalCalendarName(),
          WeekTemplate = calendar.GetWeekTemplate(),
          IsMain = false
        });
      }
    }//GetPersonal

    public class GetCountryModel
    {
      public string countryCode { get; set; }
    }//GetCountryModel

    [NoCache]
    [HttpPost]
    [AjaxRolesAuthorize(ApplicationUserRoleEnum.TravelAgent)]
    public ActionResult GetCountry([FromBody]GetCountryModel model)
    {
      using (DataContext context = GetDataContext($"Calendar of \"{model.countryCode}\" country is requesting."))
      {
        Calendar calendar = CalendarService.GetCountryCalendar(model.countryCode, context);
        var calendarDto = CalendarService.GetCalendarDto(calendar, context);
        return Json(calendarDto);
      }
    }//GetCountry

    public class GetOfficeModel
    {
      public string officeId { get; set; }
    }//GetOfficeModel

    [NoCache]
    [HttpPost]
    [AjaxRolesAuthorize(ApplicationUserRoleEnum.TravelAgent)]
    public ActionResult GetOffice([FromBody]GetOfficeModel model)
    {
      using (DataContext context = GetDataContext($"Calendar of \"{model.officeId}\" office is requesting."))
      {
        // When no calendar is found for the office, the office details are fetched and
        // GetOfficeCalendar supplies one, so both branches end in the same DTO conversion.
        Calendar calendar = CalendarService.FindOfficeCalendar(model.officeId, context);
        if (calendar == null)
        {
          var office = OfficeService.GetDetails(model.officeId);
          calendar = CalendarService.GetOfficeCalendar(office, context);
        }//if
        var calendarDto = CalendarService.GetCalendarDto(calendar, context);
        return Json(calendarDto);
      }
    }//GetOffice

    public class CountryCalendarExistsModel
    {
      public string cityCode { get; set; }
    }//CountryCalendarExistsModel

    [NoCache]
    [HttpPost]
    [AjaxRolesAuthorize(ApplicationUserRoleEnum.TravelAgent)]
    public ActionResult CountryCalendarExists([FromBody]CountryCalendarExistsModel model)
    {
      using (DataContext context = GetDataContext($"Check if country calendar of \"{model.cityCode}\" city exists."))
      {
        // The city is resolved first because the country calendar is looked up by the city's
        // country code; a missing city or an empty CountryCode skips that lookup.
        Place city = Place.FindCity(context, model.cityCode);

        Calendar countryCalendar = null;
        if ((city != null) && !string.IsNullOrEmpty(city.CountryCode))
        {
          countryCalendar = CalendarService.FindCountryCalendar(city.CountryCode, context);
        }//if

        // Both fields can be null: CountryCode when the city is unknown, and CountryCalendarId
        // when the city is unknown, has no country code or its country has no calendar.
        return Json(new { CountryCode = city?.CountryCode, CountryCalendarId = countryCalendar?.Id });
      }
    }//CountryCalendarExists


    public class DaysModel
    {
      public string calendarId { get; set; }
      public DateTime start { get; set; }
      public DateTime end { get; set; }
    }//DaysModel

    [NoCache]
    [HttpPost]
    public ActionResult GetDays([FromBody]DaysModel model)
    {
      if (model == null) throw new ArgumentNullException(nameof(model));
      return GetDays(model.calendarId, model.start, model.end);
    }//GetDays

    [NoCache]
    [HttpPost]
    public ActionResult Days([FromForm]string calendarId, [FromForm]DateTime start, [FromForm]DateTime end)
    {
      return GetDays(calendarId, start, end);
    }//Days

    /// <summary>
    /// Checks rights first, then asks CalendarService for the day events between start and end as
    /// given; no ordering of the two dates is enforced here.
    /// </summary>
    private ActionResult GetDays(string calendarId, DateTime start, DateTime end)
    {
      using (DataContext context = GetDataContext($"Calendar \"{calendarId}\" is requesting (from {start:yyyy-MM-dd} to {end:yyyy-MM-dd})."))
      {
        ValidateUserRights(calendarId, context);
        CalendarDayEvent[] days = CalendarService.GetCalendarDays(calendarId, start, end, context);
        return Json(days);
      }
    }//GetDays

    public class SaveModel
    {
      public string calendarId { get; set; }
      public string weekdaysJson { get; set; }
    }//SaveModel

    [HttpPost]
    [ValidateJson]
    public ActionResult Save([FromBody]SaveModel model)
    {
      if (model == null) throw new ArgumentNullException(nameof(model));
      if (model.calendarId == null) throw new ArgumentNullException(nameof(model.calendarId));
      if (model.weekdaysJson == null) throw new ArgumentNullException(nameof(model.weekdaysJson));
      // Deserialized before the context is opened, so malformed JSON fails without touching any
      // data; the result is an array of DayInterval arrays.
      DayInterval[][] weekdays = model.weekdaysJson.Deserialize<DayInterval[][]>();

      using (DataContext context = GetDataContext($"Calendar \"{model.calendarId}\" is saving (weekdays json=\"{model.weekdaysJson}\")."))
      {
        // Rights are checked inside the context because ValidateUserRights looks up the caller's
        // personal calendar through it.
        ValidateUserRights(model.calendarId, context);
        CalendarService.Save(model.calendarId, weekdays, context);
        return Json(new { });
      }
    }//Save

    public class Day_UpdateModel
    {
      public string calendarId { get; set; }
      public DateTime date { get; set; }
      public string description { get; set; }
      public bool yearlyDay { get; set; }
      public string weekdayJson { get; set; }
    }//Day_UpdateModel

    [HttpPost]
    public ActionResult Day_Update([FromBody]Day_UpdateModel model)
    {
      if (model == null) throw new ArgumentNullException(nameof(model));
      if (model.calendarId == null) throw new ArgumentNullException(nameof(model.calendarId));
      if (model.weekdayJson == null) throw new ArgumentNullException(nameof(model.weekdayJson));
      // Only a single interval array is read here, for one date, while Save and Days_Update read
      // an array of such arrays.
      DayInterval[] weekday = model.weekdayJson.Deserialize<DayInterval[]>();

      using (DataContext context = GetDataContext($"Calendar \"{model.calendarId}\" is updating."))
      {
        ValidateUserRights(model.calendarId, context);
        CalendarService.UpdateDay(model.calendarId, model.date, model.description, weekday, model.yearlyDay, context);
        return Json(new { });
      }
    }//Day_Update

    public class Days_UpdateModel
    {
      public string calendarId { get; set; }
      public DateTime fromDate { get; set; }
      public DateTime toDate { get; set; }
      public string description { get; set; }
      public string weekdaysJson { get; set; }
      public bool[] weekdaysToApply { get; set; }
    }//Days_UpdateModel

    [HttpPost]
    public ActionResult Days_Update([FromBody]Days_UpdateModel model)
    {
      if (model == null) throw new ArgumentNullException(nameof(model));
      if (model.calendarId == null) throw new ArgumentNullException(nameof(model.calendarId));
      if (model.weekdaysJson == null) throw new ArgumentNullException(nameof(model.weekdaysJson));
      DayInterval[][] weekdays = model.weekdaysJson.Deserialize<DayInterval[][]>();

      using (DataContext context = GetDataContext($"Calendar \"{model.calendarId}\" is updating."))
      {
        ValidateUserRights(model.calendarId, context);
        // The range, the description, the per-entry intervals and the weekdaysToApply flags all go
        // to UpdateDays as received.
        CalendarService.UpdateDays(model.calendarId, model.fromDate, model.toDate, model.description, weekdays, model.weekdaysToApply, context);
        return Json(new { });
      }
    }//Days_Update

    public class Days_ClearModel
    {
      public string calendarId { get; set; }
      public DateTime fromDate { get; set; }
      public DateTime toDate { get; set; }
    }//Days_ClearModel

    [HttpPost]
    public ActionResult Days_Clear([FromBody]Days_ClearModel model)
    {
      if (model == null) throw new ArgumentNullException(nameof(model));
      if (model.calendarId == null) throw new ArgumentNullException(nameof(model.calendarId));

      using (DataContext context = GetDataContext($"Calendar \"{model.calendarId}\" is clearing (from {model.fromDate:yyyy-MM-dd} to {model.toDate:yyyy-MM-dd})."))
      {
        ValidateUserRights(model.calendarId, context);
        // Clears fromDate to toDate after the rights check; unlike Days_Update, it sends no
        // intervals or description.
        CalendarService.ClearDays(model.calendarId, model.fromDate, model.toDate, context);
        return Json(new { });
      }
    }//Days_Clear

    public class DeleteModel
    {
      public string calendarId { get; set; }
    }//DeleteModel

    [HttpPost]
    public ActionResult Delete([FromBody]DeleteModel model)
    {
      if (model == null) throw new ArgumentNullException(nameof(model));
      if (model.calendarId == null) throw new ArgumentNullException(nameof(model.calendarId));

      using (DataContext context = GetDataContext($"Calendar \"{model.calendarId}\" is deleting."))
      {
        ValidateUserRights(model.calendarId, context);
        CalendarService.Delete(model.calendarId, context);
        return Json(new { });
      }
    }//Delete

    /// <summary>
    /// TravelAgent users return at once and may act on any calendar. Anyone else is matched by
    /// personal calendar: the calendar found for their user name must have exactly the passed id
    /// (ordinal string comparison), otherwise the exception names both ids. For example, a user
    /// whose calendar is "c1" and who passes "c2" is refused.
    /// </summary>
    private static void ValidateUserRights(string calendarId, DataContext context)
    {
      var isManager = UserContext.Current.IsInRole(ApplicationUserRoleEnum.TravelAgent);
      if (isManager) return;

      Calendar myCalendar = CalendarService.GetPersonalCalendar(UserContext.Current.UserName, context);
      string myCalendarId = myCalendar.Id;
      if (myCalendarId != calendarId) throw new Exception($"User \"{UserContext.Current.UserName}\" can edit only own calendar \"{myCalendarId}\" (\"{calendarId}\" is passed instead).");
    }//ValidateUserRights

    #endregion//Action methods

  }//CalendarApiController
}//EVDEFEN.Web.Admin.Controllers
