/*
 * Backs the support admin pages with JSON endpoints for topic templates and support topics. For
 * templates it covers reply and system lists, details, new, save, delete, preview and recent
 * issues; for topics it covers list, details, new, save, delete, name check and translation. Most
 * actions open a context from GetDataContext, with a description and false as the second argument,
 * and hand it to static services. The context is disposed when its using block ends. List actions
 * take sort, direction and page from the request and the page size from the current user's
 * settings. Request bodies bind to nested model classes placed beside each action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Mvc;
using BrivoLio;
using BrivoLio.Services.EmailTemplates;
using BrivoLio.Services.EmailTemplates.Data;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Support.DataFabric;
using EVDEFEN.Support.Services.Issues;
using EVDEFEN.Support.Services.SupportTopics;
using EVDEFEN.Travel.Services.TopicTemplates;
using EVDEFEN.Travel.Services.Translation;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Admin.Code;
using EVDEFEN.Web.Admin.Extensions;
using EVDEFEN.Web.Services.User;
using EVDEFEN.Web.TravelAdmin.Services.Helpers;
using EVDEFEN.Processor.WF;
using EVDEFEN.Support.Extensions;
using EVDEFEN.Web.Services.Helpers;

namespace EVDEFEN.Web.Admin.Controllers;

/// <summary>
/// The class-level AjaxRolesAuthorize with ApplicationUserRoleEnum.Admin applies to every action
/// below.
/// </summary>
[AjaxRolesAuthorize(ApplicationUserRoleEnum.Admin)]
public class SupportApiController : BaseApiController
{
    /// <summary>
    /// Largest count Templates_LastIssues accepts: 50 passes, 51 throws.
    /// </summary>
    private const int MaxLastProcessedBookings = 50;


    #region Templates

    #region Reply

    /// <summary>
    /// Returns one page of reply templates for categoryId and bookingRelated, with categories,
    /// supported cultures and the link for a new template. totalCount is GetReplyList's out value,
    /// so the client can page.
    /// </summary>
    [HttpGet]
    public ActionResult ReplyTemplates(bool bookingRelated, int categoryId = 0)
    {
        using (var context = GetDataContext($"\"Reply\" templates are requesting (bookingRelated={bookingRelated}, categoryId={categoryId}).", false))
        {
            var categories = TopicTemplateService.GetTemplateCategories();
            var items = TopicTemplateService.GetReplyList(context, categoryId, bookingRelated, Request.GetSortField(), Request.GetIsDescending(), Request.GetPage(), UserContext.Current.GetSettings().EmailTemplateListPageSize, out var totalCount);
            var cultures = CultureHelper.GetSupportedCultures();
            var newTemplateUrl = Url.SupportTemplatesNew();
            return Json(new
            {
                items, totalCount, cultures, categories, newTemplateUrl
            });
        }
    }

    #endregion

    #region System

    /// <summary>
    /// Lists system templates with no category or booking filter, passing the current user's full
    /// name to GetSystemList. Only items, totalCount and cultures go back.
    /// </summary>
    [HttpGet]
    public ActionResult SystemTemplates()
    {
        using (var context = GetDataContext("\"System\" templates are requesting.", false))
        {
            var categories = TopicTemplateService.GetTemplateCategories();
            var items = TopicTemplateService.GetSystemList(context, Request.GetSortField(), Request.GetIsDescending(), Request.GetPage(), UserContext.Current.GetSettings().EmailTemplateListPageSize, UserContext.Current.GetFullName(), out var totalCount);
            var cultures = CultureHelper.GetSupportedCultures();

            return Json(new
            {
                items, totalCount, cultures
            });
        }
    }

    #endregion

    #region Details

    /// <summary>
    /// Sends the stored template with an empty TopicTemplatePart and its full type name, so the
    /// client has a blank part and its type next to the template. Cultures and categories are sent
    /// as well.
    /// </summary>
    [HttpPost]
    public ActionResult Templates_Details([FromRoute] string id)
    {
        using (var context = GetDataContext($"Template \"{id}\" is requesting.", false))
        {
            var template = TopicTemplateService.GetDetails(context, id);
            var templatePart = new TopicTemplatePart();
            var templatePartFullName = typeof(TopicTemplatePart).GetFullName();
            var cultures = CultureHelper.GetSupportedCultures();
            var categories = TopicTemplateService.GetTemplateCategories();

            return Json(new
            {
                template, templatePart, templatePartFullName, cultures, categories
            });
        }
    }

    #endregion

    #region New

    /// <summary>
    /// Builds an unsaved template for the bookingRelated flag without any data context. Categories
    /// come from SupportSettings.Categories.Tags instead of TopicTemplateService.
    /// </summary>
    [HttpPost]
    [ValidateJson]
    public ActionResult Templates_New([FromBody] Templates_NewModel model)
    {
        if (model == null)
            throw new ArgumentNullException(nameof(model));

        var template = TopicTemplateService.GetNew(model.bookingRelated);
        var templatePart = new TopicTemplatePart();
        var templatePartFullName = typeof(TopicTemplatePart).GetFullName();
        var cultures = CultureHelper.GetSupportedCultures();
        var categories = SupportSettings.Categories.Tags;

        return Json(new
        {
            template, templatePart, templatePartFullName, cultures, categories
        });
    }

    /// <summary>
    /// Body of Templates_New; only the booking flag is needed to build the blank template.
    /// </summary>
    public class Templates_NewModel
    {
        public bool bookingRelated
        {
            get;
            set;
        }
    }

    #endregion

    #region Save

    [HttpPost]
    [ValidateJson]
    public ActionResult Templates_Save([FromBody] Templates_SaveModel model)
    {
        if (model == null)
            throw new ArgumentNullException(nameof(model));
        // An empty templateJson throws as well, naming the parameter by its path.
        if (model.templateJson.IsEmpty())
            throw new ArgumentNullException("model.templateJson");

        using (var context = GetDataContext("Template is saving.", false))
        {
            var savedItem = TopicTemplateService.Save(context, model.templateJson, UserContext.Current.GetFullName());

            // IsSystem is tested first, so a saved system template returns to the system list
            // whatever its BookingRelated. Otherwise true leads to the booking reply list and
            // false to the common reply list. The client receives the link as goto_link.
            var goto_link = TopicTemplateService.IsSystem(savedItem)
                ? Url.SupportSystemTemplates()
                : savedItem.BookingRelated
                    ? Url.SupportBookingReplyTemplates()
                    : Url.SupportCommonReplyTemplates();
            return Json(new
            {
                goto_link
            });
        }
    }

    public class Templates_SaveModel
    {
        public string templateJson
        {
            get;
            set;
        }
    }

    #endregion

    #region Delete

    /// <summary>
    /// Deletes by route id after rejecting an empty one. success true is returned only once Delete
    /// returns without throwing.
    /// </summary>
    [HttpPost]
    public ActionResult Templates_Delete([FromRoute] string id)
    {
        if (id.IsEmpty())
            throw new ArgumentNullException(nameof(id));

        using (var context = GetDataContext($"Template \"{id}\" is deleting.", false))
        {
            TopicTemplateService.Delete(context, id);
            return Json(new
            {
                success = true
            });
        }
    }

    #endregion

    #region Preview

    /// <summary>
    /// Previews a subject and HTML template in a culture against real data. A non-zero issueId
    /// picks the issue; otherwise a non-empty pnr goes to IssueService.Find. When no issue is found
    /// or its preview is null, the pnr is looked up as a "GdsBooking" scheme instance and previewed
    /// instead. That fallback runs even when an issueId was given.
    /// </summary>
    [HttpPost]
    public ActionResult Templates_Preview([FromBody] Templates_PreviewModel model)
    {
        if (model == null)
            throw new ArgumentNullException(nameof(model));

        using (var context = GetDataContext($"Template preview is requesting (issueId=\"{model.issueId}\", pnr=\"{model.pnr}\").", false))
        {
            // Set before any read, so the issue, scheme instance and preview lookups all go
            // through the UseFastReadOnly hint.
            context.CacheUse = CacheUseHint.UseFastReadOnly;

            EmailPreview preview = null;
            Issue issue = null;
            if (model.issueId != 0)
            {
                issue = IssueService.Get(model.issueId, context);
            }
            else if (model.pnr.IsNotEmpty())
            {
                issue = IssueService.Find(model.pnr, context);
            }
            if (issue != null)
            {
                preview = SupportTopicService.GetPreview(issue, model.subject, model.htmlTemplate, model.cultureId, context);
            }
            if (preview == null)
            {
                var schemeInstance = SchemeInstanceHelper.GetSchemeInstance("GdsBooking", model.pnr, null, context);
                if (schemeInstance != null)
                {
                    preview = SupportTopicService.GetPreview(schemeInstance, model.subject, model.htmlTemplate, model.cultureId, context);
                }
            }
            // success false tells the client that neither path produced a preview, instead of
            // failing the request.
            return preview != null
                ? Json(new
                {
                    success = true, preview
                })
                : Json(new
                {
                    success = false
                });
        }
    }

    /// <summary>
    /// An issueId of 0 stands for no issue and lets pnr drive the lookup.
    /// </summary>
    public class Templates_PreviewModel
    {
        public long issueId
        {
            get;
            set;
        }

        public string pnr
        {
            get;
            set;
        }

        public string subject
        {
            get;
            set;
        }

        public string htmlTemplate
        {
            get;
            set;
        }

        public string cultureId
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Lists recent issues as id and pnr pairs. Example: a count of 51 throws "Count 51 is exceeded
    /// limit (50 items)." before a context opens, while 50 reaches GetLast.
    /// </summary>
    [HttpPost]
    public ActionResult Templates_LastIssues([FromBody] Templates_LastIssuesModel model)
    {
        if (model.count > MaxLastProcessedBookings)
            throw new Exception("Count {0} is exceeded limit ({1} items).".FormatWith(model.count, MaxLastProcessedBookings));
        using (var context = GetDataContext($"Last issues are requesting.", false))
        {
            context.CacheUse = CacheUseHint.UseFastReadOnly;
            // ToList runs the projection, including GetPnr, while the context is still open. The
            // list goes back under the key items.
            var items = IssueService.GetLast(model.count, context).Select(n => new
                {
                    id = n.IssueId, pnr = n.GetPnr()
                })
                .ToList();
            return Json(new
            {
                items
            });
        }
    }

    public class Templates_LastIssuesModel
    {
        public int count
        {
            get;
            set;
        }
    }

    #endregion

    #endregion

    #region Topics

    #region Base

    /// <summary>
    /// Pages support topics using the request's sort, direction and page and the user's
    /// EmailTemplateListPageSize, plus the link for creating a topic.
    /// </summary>
    [HttpGet]
    public ActionResult Topics()
    {
        using (var context = GetDataContext("Support topics are requesting.", false))
        {
            var items = SupportTopicService.GetList(context, Request.GetSortField(), Request.GetIsDescending(), Request.GetPage(), UserContext.Current.GetSettings().EmailTemplateListPageSize, out var totalCount);
            var newTopicUrl = Url.SupportTopicsNew();
            return Json(new
            {
                items, totalCount, newTopicUrl
            });
        }
    }
    #endregion

    #region Details

    [HttpPost]
    public ActionResult Topics_Details([FromRoute] string id)
    {
        using (var context = GetDataContext($"Support topic \"{id}\" is requesting.", false))
        {
            // When id is Guid.Empty's string form, a new topic from GetNew is used instead of a
            // lookup. Translations are then read by the topic's Name, with false as the third
            // argument.
            var topic = id == Guid.Empty.ToString() ? SupportTopicService.GetNew() : SupportTopicService.GetDetails(context, id);
            var translations = TranslationService.GetTranslations(context, topic.Name, false);

            return Json(new
            {
                topic, translations
            });
        }
    }

    #endregion

    #region New

    /// <summary>
    /// Returns a fresh topic and the translations found for its Name, with no id involved.
    /// </summary>
    [HttpPost]
    [ValidateJson]
    public ActionResult Topics_New()
    {
        using (var context = GetDataContext($"New support topic is requesting.", false))
        {
            var topic = SupportTopicService.GetNew();
            var translations = TranslationService.GetTranslations(context, topic.Name, false);

            return Json(new
            {
                topic, translations
            });
        }
    }

    #endregion

    #region Save

    [HttpPost]
    [ValidateJson]
    public ActionResult Topics_Save([FromBody] Topics_SaveModel model)
    {
        if (model == null)
            throw new ArgumentNullException(nameof(model));
        if (model.topicJson.IsEmpty())
            throw new ArgumentNullException(nameof(model.topicJson));

        using (var context = GetDataContext("Support topic is saving.", false))
        {
            // Saves topic JSON and translations under the current user's full name. The client is
            // then pointed back at the topics list via goto_link.
            SupportTopicService.Save(context, model.topicJson, model.translations, UserContext.Current.GetFullName());

            return Json(new
            {
                goto_link = Url.SupportTopics()
            });
        }
    }

    public class Topics_SaveModel
    {
        public string topicJson
        {
            get;
            set;
        }
        public IList<TranslationDto> translations
        {
            get;
            set;
        }
    }

    #endregion

    #region Delete

    [HttpPost]
    public ActionResult Topics_Delete([FromRoute] string id)
    {
        if (id.IsEmpty())
            throw new ArgumentNullException(nameof(id));

        using (var context = GetDataContext($"Support topic \"{id}\" is deleting.", false))
        {
            SupportTopicService.Delete(context, id);

            return Json(new
            {
                success = true
            });
        }
    }

    #endregion

    #region Check

    /// <summary>
    /// Answers whether topicName is unique for topicId, putting CheckNameUnique's result under
    /// success. topicId goes through as sent.
    /// </summary>
    [HttpPost]
    public ActionResult Topics_Check([FromBody] Topics_CheckModel model)
    {
        if (model == null)
            throw new ArgumentNullException(nameof(model));
        if (model.topicName.IsEmpty())
            throw new ArgumentNullException(nameof(model.topicName));

        using (var context = GetDataContext($"Support topic \"{model.topicId}\" is checking (topicName=\"{model.topicName}\").", false))
        {
            return Json(new
            {
                success = SupportTopicService.CheckNameUnique(model.topicId, model.topicName, context)
            });
        }
    }

    public class Topics_CheckModel
    {
        public string topicId
        {
            get;
            set;
        }

        public string topicName
        {
            get;
            set;
        }
    }

    #endregion

    #region Bing

    /// <summary>
    /// Translates englishText into languageId through TranslationService.TranslateByBing. The three
    /// guards run in order, and the first empty value throws. The data context is opened only
    /// around the call, with a description naming the text and language.
    /// </summary>
    [HttpPost]
    public ActionResult Topics_Translate([FromBody] Topics_TranslateModel model)
    {
        if (model == null)
            throw new ArgumentNullException(nameof(model));
        if (model.englishText.IsEmpty())
            throw new ArgumentNullException(nameof(model.englishText));
        if (model.languageId.IsEmpty())
            throw new ArgumentNullException(nameof(model.languageId));

        using (GetDataContext($"Text \"{model.englishText}\" of support topic is translating (languageId=\"{model.languageId}\").", false))
        {
            var translated = TranslationService.TranslateByBing(model.englishText, model.languageId);

            return Json(new
            {
                translated
            });
        }
    }

    public class Topics_TranslateModel
    {
        public string englishText
        {
            get;
            set;
        }
        public string languageId
        {
            get;
            set;
        }
    }

    #endregion

    #endregion
}
