/*
 * Admin-only JSON API for comments attached to a client, where the route id is an issue id. The
 * code resolves the issue's client user name to a user id and uses that id as the comment entity
 * id. Listing returns an empty list when no user is found, but creating throws. Delete and update
 * act only on the comment id in the request body. Author names come from the logged-in user
 * through the security service.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Security;
using EVDEFEN.Support.DataFabric;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.Comments;
using EVDEFEN.Travel.Services.Comments.Data;
using EVDEFEN.Web.TravelAdmin.Actions;
using EVDEFEN.Web.TravelAdmin.Attributes;
using EVDEFEN.Web.TravelAdmin.Helpers;
using EVDEFEN.Web.TravelAdmin.Services.DataSources;
using EVDEFEN.Web.TravelAdmin.Services.Security;
using EVDEFEN.Web.TravelAdmin.Services.Users;
using ApplicationUserRoleEnum = BelbeRix.ApplicationUserRoleEnum;

namespace EVDEFEN.Web.TravelAdmin.Controllers
{
	/// <summary>
	/// Same culture constraint as the booking API: two letters, a hyphen and two letters.
	/// </summary>
	[Route("{culture:regex(^[[A-Za-z]]{{2}}-[[A-Za-z]]{{2}}$)}/api/client")]
	[Produces("application/json")]
	[AjaxRolesAuthorizeFilter(ApplicationUserRoleEnum.Administrator)]
	public class ClientApiController : Controller
	{
		private readonly ILogger<ClientApiController>   _logger;
		private readonly FastReadDataContext			_context;
		/// <summary>
		/// Used for the issue and user lookups and for listing comments; creates, updates and
		/// deletes go through _context.
		/// </summary>
		private readonly NoCacheDataContext				_noCacheContext;
		private readonly IIssueDataSource				_issueDataSource;
		private readonly IUserService					_userService;
		private readonly ISecurityService				_securityService;

		public ClientApiController(ILogger<ClientApiController> logger, FastReadDataContext context, 
									NoCacheDataContext noCacheContext, IIssueDataSource issueDataSource, IUserService userService, 
									ISecurityService securityService)
		{
			_logger = logger;
			_context = context;
			_noCacheContext = noCacheContext;
			_issueDataSource = issueDataSource;
			_userService = userService;
			_securityService = securityService;
		}

		//////////////////////////////////////////////////////////////////////////////
		//
		// GET: /{culture}/api/client/{id}/comments
		//
		[HttpGet("{id:long}/comments")]
		public IList<CommentDto> Comments([Required]long id)
		{
			// Null when the issue's client user name matches no user.
			var clientId = FindClientId(id);

			// With no client there is nothing to list, so an empty list is returned instead of an
			// error.
			return clientId == null ? new List<CommentDto>() : CommentHelper.GetList(EntityType.Client, clientId, _noCacheContext, _securityService);
		}


		//////////////////////////////////////////////////////////////////////////////
		//
		// POST: /{culture}/api/client/{id}/comments/create
		//
		[HttpPost("{id:int}/comments/create")]
		public CommentDto CreateComment([Required]long id, [Required, FromBody]CreateCommentAction action)
		{
			// Unlike listing, a missing client is an error here.
			var clientUserId = GetClientId(id);
			var comment = CommentService.Add(EntityType.Client, clientUserId, CurrentUserName, action.Content, _context);
			// The response carries the current user's full name alongside the stored creator.
			var response = new CommentDto(comment.CommentId, comment.Created, comment.Creator, CurrentFullUserName, comment.Content, comment.LastSave);

			return response;
		}

		//////////////////////////////////////////////////////////////////////////////
		//
		// POST: /{culture}/api/client/{id}/comments/delete
		//
		[HttpPost("{id:int}/comments/delete")]
		public Comment DeleteComment([Required, FromBody]DeleteCommentAction action)
		{
			// The route id is not used; the comment is found only by the id in the body.
			return CommentService.Delete(action.CommentId, CurrentUserName, _context);
		}

		//////////////////////////////////////////////////////////////////////////////
		//
		// POST: /{culture}/api/client/{id}/comments/update
		//
		[HttpPost("{id:int}/comments/update")]
		public CommentDto UpdateComment([Required, FromBody]UpdateCommentAction action)
		{
			// Updates by comment id from the body, recording the current user name.
			var comment = CommentService.Update(action.CommentId, action.Content, CurrentUserName, _context);
			var response = new CommentDto(comment.CommentId, comment.Created, comment.Creator, CurrentFullUserName, comment.Content, comment.LastSave);

			return response;
		}

		/// <summary>
		/// Each access asks the security service for the logged user again.
		/// </summary>
		private string CurrentUserName => _securityService.GetLoggedUser(HttpContext).UserName;

		private string CurrentFullUserName => _securityService.GetLoggedUser(HttpContext).FullName;

		private string FindClientId(long issueId)
		{
			// The issue's ClientUserName links the issue to a user account.
			var issue		= _issueDataSource.GetIssue(issueId, _noCacheContext);
			var user		= _userService.FindUser(issue.ClientUserName, _noCacheContext);

			return user?.Id;
		}

		private string GetClientId(long issueId)
		{
			var id = FindClientId(issueId);

			if (id == null)
			{
				// Turns a missing user into an exception naming the issue id.
				throw new Exception("Unable to get user of \"{0}\" issue.".FormatWith(issueId));
			}

			return id;
		}
	}
}
