/*
 * Provides a JSON API for comments attached to an entity, which is identified by an id and an
 * EntityType, for service managers, developer administrators, supervisors and agents. Each action
 * opens a data context with readUncommitted set to false, calls CommentHelper or CommentService
 * and wraps the result in an object with a Data property. The list action also returns the current
 * user's name. Add, Update and Delete pass the current user name to CommentService. Add and Update
 * rebuild a CommentDto from the saved comment, with the current user's full name as the display
 * name.
 */
namespace EVDEFEN.Web.Admin.Controllers
{
    using System;
    using Microsoft.AspNetCore.Mvc;
    using DataFabric;
    using Helpers;
    using BrivoLio;
    using BelbeRix;
    using Travel.Services.Comments;
    using Travel.Services.Comments.Data;
    using Web.Admin.Attributes;
    using Web.Services.User;


    public class CommentApiController : BaseApiController
    {
        /// <summary>
        /// Request bodies for Add, Update and Delete, bound from JSON by [FromBody]; Update and
        /// Delete address a comment by its numeric id alone.
        /// </summary>
        public class AddModel
        {
            public String entityId { get; set; }
            public EntityType entityType { get; set; }
            public String comment { get; set; }
        }
        public class UpdateModel
        {
            public Int64 commentId { get; set; }
            public String content { get; set; }
        }
        public class DeleteModel
        {
            public Int64 commentId { get; set; }
        }


        [HttpGet]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.ServiceManager, ApplicationUserRoleEnum.DeveloperAdministrator, ApplicationUserRoleEnum.Supervisor, ApplicationUserRoleEnum.Agent)]
        public ActionResult Index([FromRoute] String entityId, EntityType entityType)
        {
            // Every action here passes readUncommitted: false explicitly to GetDataContext.
            using (var dataContext = CommentApiController.GetDataContext($"Comments are requesting (entityId={entityId}, entityType={entityType}).", readUncommitted: false))
            {
                var result  = CommentHelper.GetList(entityType, entityId, dataContext);
                // The response shape is { Data, UserName }, where UserName is the current user's
                // login name, not the full name used in the DTOs.
                return this.Json(new {
                    Data        = result,
                    UserName    = UserContext.Current.UserName
                });
            }
        }


        [HttpPost]
        [ValidateJson]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.ServiceManager, ApplicationUserRoleEnum.DeveloperAdministrator, ApplicationUserRoleEnum.Supervisor, ApplicationUserRoleEnum.Agent)]
        public ActionResult Add([FromBody] AddModel model)
        {
            // A body that could not be bound gives a null model, which is rejected before any data
            // context is opened.
            if (model == null) throw new ArgumentNullException("model");

            using (var dataContext = CommentApiController.GetDataContext($"Comment is adding (entityId={model.entityId}, entityType={model.entityType}).", readUncommitted: false))
            {
                var comment = Travel.Services.Comments.CommentService.Add(model.entityType, model.entityId, UserContext.Current.UserName, model.comment, dataContext);
                // The full name comes from the current user, whose name was just passed to Add as
                // the creator.
                var result  = new CommentDto(comment.CommentId, comment.Created, comment.Creator, UserContext.Current.GetFullName(), comment.Content, comment.LastSave);
                return this.Json(new { Data = result });
            }
        }


        [HttpPost]
        [ValidateJson]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.ServiceManager, ApplicationUserRoleEnum.DeveloperAdministrator, ApplicationUserRoleEnum.Supervisor, ApplicationUserRoleEnum.Agent)]
        public ActionResult Update([FromBody] UpdateModel model)
        {
            if (model == null) throw new ArgumentNullException("model");
            // Blank or whitespace-only content is rejected with a plain Exception before the data
            // context is opened; Add has no such check on its comment text.
            if (model.content.IsNullOrWhiteSpace()) throw new Exception("New content is empty.");

            using (var dataContext = CommentApiController.GetDataContext($"Comment \"{model.commentId}\" is updating.", readUncommitted: false))
            {
                var comment = Travel.Services.Comments.CommentService.Update(model.commentId, model.content, UserContext.Current.UserName, dataContext);
                var result  = new CommentDto(comment.CommentId, comment.Created, comment.Creator, UserContext.Current.GetFullName(), comment.Content, comment.LastSave);
                return this.Json(new { Data = result });
            }
        }


        [HttpPost]
        [ValidateJson]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.ServiceManager, ApplicationUserRoleEnum.DeveloperAdministrator, ApplicationUserRoleEnum.Supervisor, ApplicationUserRoleEnum.Agent)]
        public ActionResult Delete([FromBody] DeleteModel model)
        {
            if (model == null) throw new ArgumentNullException("model");

            using (var dataContext = CommentApiController.GetDataContext($"Comment \"{model.commentId}\" is deleting.", readUncommitted: false))
            {
                // The current user name goes to the service with the id, and success returns an
                // empty JSON object.
                Travel.Services.Comments.CommentService.Delete(model.commentId, UserContext.Current.UserName, dataContext);
                return this.Json(new { });
            }
        }
    }
}
