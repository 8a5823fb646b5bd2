/*
 * Exposes the JSON endpoints behind the admin template screens. Each action checks roles through
 * AjaxRolesAuthorize. Most actions open a data context whose message names the request, call one
 * template service and wrap the result in an anonymous object for the client. Settings supplies
 * the group list, GetTree and Templates support browsing, Clone and Delete change email templates,
 * and Segments_Preview renders segment templates after validating its body model.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CsQuery.ExtensionMethods.Internal;
using Microsoft.AspNetCore.Mvc;
using BrivoLio.Services.EmailTemplates;
using BrivoLio.Services.EmailTemplates.Data;
using BrivoLio.Services.Folders.Data;
using BrivoLio.Services.Templates.Data;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Admin.Code;
using EVDEFEN.Web.Services.Data.Models;
using EVDEFEN.Web.Services.Templates;
using EVDEFEN.Web.Services.User;

namespace EVDEFEN.Web.Admin.Controllers;

public class TemplateApiController : BaseApiController
{
    [HttpGet]
    [AjaxRolesAuthorize(ApplicationUserRoleEnum.EmailTemplatesManage,
                        ApplicationUserRoleEnum.CorrespondenceSchemeManage)]
    public ActionResult Settings()
    {
        using (GetDataContext("E-mail template settings are requesting."))
        {
            IList<ListItem> groups = TemplateGroups.GetSchemeGroups();
            // Without a default back-office connector the back-office scheme group is dropped from
            // the list, and the HTTP notification types are appended in either case.
            if (BackofficeAppConnector.Default == null)
            {
                groups = groups.Where(n => n.Value != "BackofficeSchemeEmail").ToList();
            }

            groups.AddRange(HttpNotificationTemplateService.GetTypes());
            return Json(new { items = groups });
        }
    }

    [HttpPost]
    [AjaxRolesAuthorize(ApplicationUserRoleEnum.EmailTemplatesManage,
        ApplicationUserRoleEnum.CorrespondenceSchemeManage)]
    public ActionResult GetTree([FromBody] GetTreeModel model)
    {
        using var dc =
            GetDataContext($"Template tree is requesting (search is '{model.Search}', group is '{model.Group}').");

        // The tree is built for the current user's name and filtered by the search text and group
        // from the request body.
        FolderTreeNode root = TemplateTreeService.GetTree(model.Search, model.Group, UserContext.Current.UserName, dc);

        return Json(new { root = root });
    }

    public class GetTreeModel
    {
        public string Search { get; set; }
        public string Group { get; set; }
    }

    [HttpGet]
    [System.Obsolete]
    [AjaxRolesAuthorize(ApplicationUserRoleEnum.EmailTemplatesManage,
                        ApplicationUserRoleEnum.CorrespondenceSchemeManage,
                        ApplicationUserRoleEnum.ProcessCorrespondenceSchemes)]
    public ActionResult Templates()
    {
        using (var dc = GetDataContext("List of templates is requesting."))
        {
            // Group, sort field, direction and page come from the query string, and page size
            // comes from the current user's settings. The service fills count, which is returned
            // alongside the page of templates.
            var templates = EmailTemplateService.GetList(dc, QueryParams.GetGroup(Request),
                                                         QueryParams.GetSortField(Request),
                                                         QueryParams.GetIsDescending(Request),
                                                         QueryParams.GetPage(Request),
                                                         UserContext.Current.GetSettings().EmailTemplateListPageSize,
                                                         out var count);

            return Json(new { templates = templates, count = count });
        }
    }

    [HttpPost]
    [AjaxRolesAuthorize(ApplicationUserRoleEnum.EmailTemplatesManage,
                        ApplicationUserRoleEnum.CorrespondenceSchemeManage,
                        ApplicationUserRoleEnum.ProcessCorrespondenceSchemes)]
    public ActionResult GroupTemplates([FromBody] GroupTemplatesModel model)
    {
        // No data context is opened here, and the list depends only on the variable groups sent by
        // the client.
        IList<EmailTemplateInfo> templates =
            EmailTemplateService.GetEmailTemplateInfoList(model.allowedVariableGroups);

        return Json(new { templates = templates });
    }

    public class GroupTemplatesModel
    {
        public string[] allowedVariableGroups { get; set; }
    }


    [HttpPost]
    [AjaxRolesAuthorize(ApplicationUserRoleEnum.EmailTemplatesManage)]
    public ActionResult Clone([FromBody] CloneModel model)
    {
        using (var dc = GetDataContext($"Clone of \"{model.templateId}\" e-mail template is requesting."))
        {
            // The clone is recorded under the current user's full name, and its new id is returned
            // with a true result flag.
            EmailTemplate template = EmailTemplateService.Clone(dc, model.templateId, UserContext.Current.GetFullName());

            return Json(new { result = true, templateId = template.Id });
        }
    }

    public class CloneModel
    {
        public string templateId { get; set; }
    }

    [HttpPost]
    [AjaxRolesAuthorize(ApplicationUserRoleEnum.EmailTemplatesManage)]
    public ActionResult Delete([FromBody] DeleteModel model)
    {
        // An empty id fails before the data context is opened, so no deletion is attempted.
        if (model.templateId.IsEmpty())
            throw new System.ArgumentNullException("model.templateId");

        using (var dc = GetDataContext($"\"{model.templateId}\" template is deleting."))
        {
            EmailTemplateService.Delete(dc, model.templateId);

            // An empty JSON object is the whole success response.
            return Json(new { });
        }
    }

    public class DeleteModel
    {
        public string templateId { get; set; }
    }

    [HttpPost]
    [AjaxRolesAuthorize(ApplicationUserRoleEnum.OfferManage,
        ApplicationUserRoleEnum.TemplatesTest)]
    public async Task<ActionResult> Segments_Preview([FromBody] SegmentsPreviewModel model, CancellationToken ct)
    {
        // Validation runs before the data context is opened, so a malformed request throws without
        // touching data.
        model.Validate();
        await using var context = GetDataContext($"Template preview for \"{model.InstanceItemCode}\" segments is requesting (instanceItemType=\"{model.InstanceItemType}\", schemeInstanceId=\"{model.SchemeInstanceId}\", culture=\"{model.Culture}\").");
        (bool isValid, string body) preview = await TemplateSegmentService.GetPreviewAsync(model.InstanceItemType, model.InstanceItemCode, model.SegmentTemplates, model.Culture, context, ct).ConfigureAwait(false);

        return Json(new { isValid = preview.isValid, body = preview.body });
    }

    public class SegmentsPreviewModel : ActionModel
    {
        public string InstanceItemType { get; set; }
        public string SchemeInstanceId { get; set; }
        public string InstanceItemCode { get; set; }

        /// <summary>
        /// Must hold at least one entry, because ValidateModel rejects both null and empty
        /// dictionaries.
        /// </summary>
        public Dictionary<string, string> SegmentTemplates { get; set; }

        public string Culture { get; set; }
        
        /// <summary>
        /// The checks run in a fixed order, and the first failure throws ArgumentNullException
        /// naming that property. For example, a request with templates but no culture fails on
        /// Culture even if type and code are also empty. SchemeInstanceId is not checked.
        /// </summary>
        public override void ValidateModel()
        {
            if (SegmentTemplates == null || SegmentTemplates.Count == 0)
                throw new System.ArgumentNullException(nameof(SegmentTemplates));

            if (Culture.IsEmpty())
                throw new System.ArgumentNullException(nameof(Culture));

            if (InstanceItemType.IsEmpty())
                throw new System.ArgumentNullException(nameof(InstanceItemType));

            if (InstanceItemCode.IsEmpty())
                throw new System.ArgumentNullException(nameof(InstanceItemCode));
        }
    }

}
