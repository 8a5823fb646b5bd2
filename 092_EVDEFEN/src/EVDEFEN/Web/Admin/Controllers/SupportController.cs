/*
 * Renders the Razor pages of the support admin area: settings, the reply and system template lists
 * and editors, and the topic list and editor. Template pages receive strings, either as the view
 * model or through the ViewData keys TemplateId, CategoryId and BookingRelated. Topic pages get
 * the topic object as the model and TopicId through ViewData. Only the detail actions open a data
 * context, loading the record before the view is returned.
 */
using System;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using BrivoLio;
using BrivoLio.Services.EmailTemplates;
using BelbeRix;
using EVDEFEN.Support.Services.Issues;
using EVDEFEN.Support.Services.SupportTopics;
using EVDEFEN.Travel.Services.TopicTemplates;
using EVDEFEN.Web.Admin.Attributes;

namespace EVDEFEN.Web.Admin.Controllers;

[RolesAuthorize(ApplicationUserRoleEnum.Admin)]
public class SupportController : BaseController
{
    private readonly IWebHostEnvironment _webHostEnvironment;

    #region Constructors

    public SupportController(IWebHostEnvironment webHostEnvironment)
    {
        _webHostEnvironment = webHostEnvironment;
    }

    #endregion

    #region Base

    public ActionResult Settings()
    {
        return View();
    }

    #endregion

    #region Templates

    #region Reply

    /// <summary>
    /// Both reply list actions render the same view and differ only in the string model: "false"
    /// here and "true" in BookingReplyTemplates.
    /// </summary>
    public ActionResult CommonReplyTemplates()
    {
        var bookingRelated = "false";
        return View("~/Views/Support/SettingsReplyTemplates.cshtml", bookingRelated);
    }
    public ActionResult BookingReplyTemplates()
    {
        var bookingRelated = "true";
        return View("~/Views/Support/SettingsReplyTemplates.cshtml", bookingRelated);
    }

    /// <summary>
    /// Opens the reply template editor empty, with TemplateId as an empty string.
    /// ToString().ToLower() turns the flag into "true" or "false" rather than "True" or "False".
    /// Example: categoryId 7 and bookingRelated true give CategoryId "7" and BookingRelated "true".
    /// </summary>
    public ActionResult Templates_New(bool bookingRelated, int categoryId = 0)
    {
        ViewData["TemplateId"] = string.Empty;
        ViewData["CategoryId"] = categoryId.ToString();
        ViewData["BookingRelated"] = bookingRelated.ToString().ToLower();
        return View("~/Views/Support/SettingsReplyTemplate.cshtml");
    }

    /// <summary>
    /// Fills the same editor from the stored template's id, category and booking flag, so an empty
    /// id is rejected before any lookup.
    /// </summary>
    public ActionResult Templates_Reply_Details([FromRoute] string id)
    {
        if (id.IsEmpty())
            throw new ArgumentNullException(nameof(id));

        using (var context = GetDataContext($"\"Reply\" template \"{id}\" is requesting."))
        {
            var template = TopicTemplateService.GetDetails(context, id);

            ViewData["TemplateId"] = id;
            ViewData["CategoryId"] = template.CategoryId.ToString();
            ViewData["BookingRelated"] = template.BookingRelated.ToString().ToLower();
            return View("~/Views/Support/SettingsReplyTemplate.cshtml");
        }
    }

    #endregion

    #region System

    public ActionResult SystemTemplates()
    {
        return View("~/Views/Support/SettingsSystemTemplates.cshtml");
    }

    /// <summary>
    /// Uses the same ViewData keys as the reply detail but renders the system template view.
    /// </summary>
    public ActionResult Templates_System_Details([FromRoute] string id)
    {
        if (id.IsEmpty())
            throw new ArgumentNullException(nameof(id));

        using (var context = GetDataContext($"\"System\" template \"{id}\" is requesting."))
        {
            var template = TopicTemplateService.GetDetails(context, id);

            ViewData["TemplateId"] = id;
            ViewData["CategoryId"] = template.CategoryId.ToString();
            ViewData["BookingRelated"] = template.BookingRelated.ToString().ToLower();
            return View("~/Views/Support/SettingsSystemTemplate.cshtml");
        }
    }

    #endregion

    #endregion

    #region Topics

    #region Base

    public ActionResult Topics()
    {
        return View("~/Views/Support/SettingsTopics.cshtml");
    }

    #endregion

    #region New

    /// <summary>
    /// Shares SettingsTopic.cshtml with Topics_Details. The empty TopicId set here, versus the
    /// route id there, is the only ViewData difference. The model is a fresh topic from GetNew.
    /// </summary>
    public ActionResult Topics_New()
    {
        ViewData["TopicId"] = string.Empty;
        var topic = SupportTopicService.GetNew();

        return View("~/Views/Support/SettingsTopic.cshtml", topic);
    }

    #endregion

    #region Details

    public ActionResult Topics_Details([FromRoute] string id)
    {
        if (id.IsEmpty())
            throw new ArgumentNullException(nameof(id));

        // TopicId is set before the lookup, and the loaded topic becomes the view model.
        ViewData["TopicId"] = id;
        using (var context = GetDataContext($"Support topic \"{id}\" is requesting."))
        {
            var topic = SupportTopicService.GetDetails(context, id);

            return View("~/Views/Support/SettingsTopic.cshtml", topic);
        }
    }

    #endregion

    #endregion
}
