/*
 * Renders the admin pages for email and HTTP notification templates. Create and Details choose
 * between the email details view and the HTTP notification view. For email templates they pass
 * edit mode and the template id through ViewData, with Create also passing group and folder,
 * together with an empty EmailTemplate wrapper.
 */
using System.Linq;
using Microsoft.AspNetCore.Mvc;
using BrivoLio.Services.EmailTemplates.Data;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Services.Templates;

namespace EVDEFEN.Web.Admin.Controllers;

public class TemplatesController : BaseController
{
    [PreferredCulture]
    [RolesAuthorize(ApplicationUserRoleEnum.EmailTemplatesManage,
                    ApplicationUserRoleEnum.CorrespondenceSchemeManage)]
    public ActionResult Index()
    {
        return View();
    }

    [RolesAuthorize(ApplicationUserRoleEnum.EmailTemplatesManage)]
    public ActionResult New()
    {
        return View();
    }
    
    [RolesAuthorize(ApplicationUserRoleEnum.EmailTemplatesManage)]
    public ActionResult Create(string group, int? folderId)
    {
        // A group that matches any HTTP notification type value goes to the HTTP notification
        // view. Any other group, including null, opens the email details view in edit mode.
        string[] httpTemplateGroups = HttpNotificationTemplateService.GetTypes().Select(n => n.Value).ToArray();
        if (httpTemplateGroups.Contains(group))    
            return View("HttpNotificationDetails");

        ViewData["EditMode"] = true;
        ViewData["EmailTemplateId"] = string.Empty;
        ViewData["Group"] = group;
        // A null folder id becomes an empty string, so the view always receives text.
        ViewData["FolderId"] = folderId?.ToString() ?? string.Empty;
        EmailTemplateWrapper model = new EmailTemplateWrapper { EmailTemplate = new EmailTemplate() };

        return View("Details", model);
    }

    [RolesAuthorize(ApplicationUserRoleEnum.EmailTemplatesManage,
                    ApplicationUserRoleEnum.CorrespondenceSchemeManage)]
    public ActionResult Details([FromRoute] string id)
    {
        if (id.IsEmpty())
            throw new System.ArgumentNullException(nameof(id));

        // An id that IsNumber accepts, such as 42, is treated as an HTTP notification template,
        // and other ids open the email template editor.
        if (id.IsNumber())
            return View("HttpNotificationDetails");

        ViewData["EditMode"] = true;
        ViewData["EmailTemplateId"] = id;

        using (var dc = GetDataContext($"\"{id}\" email template is requesting."))
        {
            EmailTemplateWrapper model = new EmailTemplateWrapper { EmailTemplate = new EmailTemplate() };

            return View("Details", model);
        }
    }

    [RolesAuthorize(ApplicationUserRoleEnum.EmailTemplatesManage,
                    ApplicationUserRoleEnum.CorrespondenceSchemeManage,
                    ApplicationUserRoleEnum.OfferManage,
        ApplicationUserRoleEnum.TemplatesTest,
        ApplicationUserRoleEnum.ProcessCorrespondenceSchemes)]
    public ActionResult Preview()
    {
        return View("Preview", string.Empty);
    }
}
