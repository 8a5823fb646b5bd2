/*
 * Serves the admin JSON API for HTTP notification templates: fetching a blank or stored template,
 * saving, cloning, deleting, listing names and checking whether a name is taken. Each action opens
 * a data context through GetDataContext with a message describing the request. Inside that using
 * block it calls a static HttpNotificationTemplateService method and returns an anonymous JSON
 * object, and the context is disposed once that object is built. Role attributes split access:
 * reads also allow system administrators, writes need AdminOrOwner, and the name list also admits
 * dispatchers.
 */
using System;
using System.Linq;
using Microsoft.AspNetCore.Mvc;
using BelbeRix;
using EVDEFEN.Processor.DataFabric;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Services.Templates;
using EVDEFEN.Web.Services.User;

namespace EVDEFEN.Web.Admin.Controllers
{
    public class HttpNotificationTemplateApiController : BaseApiController
    {
        #region Actions

        [HttpGet]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.AdminOrOwner, ApplicationUserRoleEnum.SystemAdministrator)]
        public ActionResult New([FromQuery] string group)
        {
            // The context is disposed at the end of the block but is never passed to GetNew, which
            // gets only the group.
            using (GetDataContext($@"New HTTP notification template ""{@group}"" is requesting."))
            {
                var template = HttpNotificationTemplateService.GetNew(@group);
                // The type is derived from the template's allowed variable groups, the same way
                // Details derives it.
                var type = HttpNotificationTemplateService.RecognizeSchemeMainItemType(template.AllowedVariableGroups);
                return Json(new
                {
                    Template = template,
                    Type = type,
                });
            }
        }

        [HttpGet]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.SystemAdministrator, ApplicationUserRoleEnum.AdminOrOwner)]
        public ActionResult Details([FromRoute] string id)
        {
            using (var dataContext = GetDataContext($@"HTTP notification template ""{id}"" is requesting."))
            {
                var template = HttpNotificationTemplateService.GetDetails(id, dataContext);
                var type = HttpNotificationTemplateService.RecognizeSchemeMainItemType(template.AllowedVariableGroups);
                return Json(new
                {
                    Template = template,
                    Type = type,
                });
            }
        }

        [HttpPost]
        [ValidateJson]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.AdminOrOwner)]
        public ActionResult Save([FromBody] SaveModel model)
        {
            // Both checks run before any data context is opened, so a missing body or empty JSON
            // fails first.
            if (model == null)
                throw new ArgumentNullException(nameof(model));

            if (model.TemplateJson.IsEmpty())
                throw new ArgumentNullException(nameof(model.TemplateJson));

            // The full template JSON is embedded in the context description.
            using (var dataContext = GetDataContext(@"HTTP notification template is saving (json=""" + model.TemplateJson + @""")."))
            {
                // The current user's full name is passed along with the JSON.
                HttpNotificationTemplateService.Save(model.TemplateJson, UserContext.Current.GetFullName(), dataContext);
                return Json(new
                {
                    success = true,
                });
            }
        }

        [HttpPost]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.AdminOrOwner)]
        public ActionResult Clone([FromRoute] string id)
        {
            using (var dataContext = GetDataContext($@"Clone of ""{id}"" HTTP notification template is requesting."))
            {
                // The response carries the clone's Id alongside success.
                var clone = HttpNotificationTemplateService.Clone(id, UserContext.Current.GetFullName(), dataContext);
                return Json(new
                {
                    success = true,
                    id = clone.Id
                });
            }
        }


        [HttpPost]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.AdminOrOwner)]
        public ActionResult Delete([FromRoute] string id)
        {
            using (var dataContext = GetDataContext($@"""{id}"" HTTP notification template is deleting."))
            {
                HttpNotificationTemplateService.Delete(id, dataContext);
                // An empty object signals success; failures surface as exceptions from the
                // service.
                return Json(new
                {
                });
            }
        }

        [HttpGet]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.SystemAdministrator, ApplicationUserRoleEnum.AdminOrOwner, ApplicationUserRoleEnum.DispatcherRole)]
        public ActionResult Names([FromQuery(Name = "group[]")] string[] @group)
        {
            using (var dataContext = GetDataContext($@"Names of HTTP notification templates are requesting (query=""{string.Join(", ", group)}"")."))
            {
                // Only TemplateId and Name are sent, projected first and then ordered by Name.
                var templates = HttpNotificationTemplateService.GetList(group, dataContext)
                    .Select(n => new { n.TemplateId, n.Name })
                    .OrderBy(n => n.Name)
                    .ToList();
                return Json(new
                {
                    templates
                });
            }
        }

        [HttpPost]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.AdminOrOwner)]
        public ActionResult CheckName([FromBody] CheckNameModel model)
        {
            if (model == null)
                throw new ArgumentNullException(nameof(model));
            if (model.TemplateName.IsEmpty())
                throw new ArgumentNullException(nameof(model.TemplateName));

            using (var dataContext = GetDataContext($@"HTTP notification template name ""{model.TemplateName}"" is checking."))
            {
                // TemplateId is passed with the name and is 0 when the body omits it.
                var exists = HttpNotificationTemplateService.CheckName(model.TemplateName, model.TemplateId, dataContext);
                return Json(new
                {
                    exists
                });
            }
        }

        #endregion

        #region Models

        public class SaveModel
        {
            public string TemplateJson { get; set; }
        }

        public class CheckNameModel
        {
            public long TemplateId { get; set; }
            public string TemplateName { get; set; }
        }

        #endregion
    }
}
