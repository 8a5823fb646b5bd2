/*
 * Serves the JSON endpoints behind the admin document monitor. These endpoints provide filter
 * settings, paged ticket scheme instance lists, change polling, ticket-number lists, selection
 * states, tag actions, ticket ingestion, ticket and EMD details, ticket comments and bulk actions
 * on scheme instances. Almost every action opens a described data context, calls one or more
 * services and returns an anonymous object as JSON. The ticket list is post-processed by
 * AssignUserNames, which rewrites tag creators in place before serialization. RunNow, RunDelay and
 * Complete all route through ExecSchemeInstanceGroupActionAsync, which runs one concurrent task
 * per id and merges their outcomes through an Interlocked counter and a ConcurrentBag.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;
using Serilog;
using MivoNix.Common;
using BrivoLio;
using BrivoLio.Services.Data;
using BrivoLio.Services.Tags;
using BrivoLio.Settings;
using BrivoLio.Tags;
using BrivoLio.Tags.Data;
using BelbeRix;
using BelbeRix.Web;
using EVDEFEN.Processor.WF;
using EVDEFEN.Security;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Travel.Services.Comments;
using EVDEFEN.Travel.Services.Comments.Data;
using EVDEFEN.Travel.Services.SchemeInstances;
using EVDEFEN.Travel.Services.SchemeInstances.Data;
using EVDEFEN.Travel.Services.Schemes;
using EVDEFEN.Travel.Services.TicketSchemeInstances;
using EVDEFEN.Travel.Services.TicketSchemeInstances.Data;
using EVDEFEN.Travel.Services.Tickets;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Admin.Extensions;
using EVDEFEN.Web.Admin.Helpers;
using EVDEFEN.Web.Services.Tickets;
using EVDEFEN.Web.Services.User;
using EVDEFEN.Web.TravelAdmin.Services.Users;
using IntakeNewInstancesNotificationTypeEnum = EVDEFEN.Tasks.IntakeNewInstancesNotificationTypeEnum;

namespace EVDEFEN.Web.Admin.Controllers
{
	/// <summary>
	/// Each public action carries AjaxRolesAuthorize with its own role list, and request bodies
	/// bind to nested model classes whose lower-case property names match the JSON fields.
	/// </summary>
	public class DocumentApiController : BaseApiController
	{
		/// <summary>
		/// One static logger tagged with this controller's type, shared by all requests.
		/// </summary>
		private static readonly ILogger _logger = Log.Logger.ForContext<DocumentApiController>();
		/// <summary>
		/// Upper bound for Tickets_LastProcessed; a requested count above it, or a count of zero,
		/// is replaced by this value.
		/// </summary>
		private const int MaxLastProcessedTickets = 20;

		[HttpGet]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.DocumentMonitorView, ApplicationUserRoleEnum.UserManagementView, ApplicationUserRoleEnum.GeneralSettingsView)]
		public ActionResult Settings()
		{
			// The response object is built inside the using block, so every settings read happens
			// while the context is still open.
			using (GetDataContext("Ticket filters are requesting."))
			{
				TicketSchemeInstanceFilter filter = TicketSchemeInstanceFilter.GetEmpty();
				IList<Tag> ticketTags = DashboardSettings.TicketTags.Tags;
				IList<Tag> documentTags = DashboardSettings.Tags.Tags;
				IList<Tag> bookingTags = DashboardSettings.BookingTags.Tags;
				// Only Name and DisplayName of each ticket scheme type reach the client, sorted by
				// DisplayName.
				var providerArray = SchemeHelper.GetTicketSchemeTypes().Select(n => new { n.Name, n.DisplayName }).OrderBy(n => n.DisplayName).ToList();
				// Lists every GdsTicketCouponStatusEnum value, with Value holding the enum name so
				// it can be bound back and Text holding the readable form; the list is sorted by
				// Text.
				List<ListItem> statusArray = Enum.GetValues(typeof(GdsTicketCouponStatusEnum)).Cast<GdsTicketCouponStatusEnum>().Select(n => new ListItem
				{
					Value = n.ToString(),
					Text = n.ToHumanString()
				}).OrderBy(n => n.Text).ToList();

				return Json(new
				{
					filter,
					ticketTags,
					documentTags,
					bookingTags,
					providerArray,
					statusArray
				});
			}
		}
		
		public class TicketsModel
		{
			public TicketSchemeInstanceFilter filter { get; set; }
			public string search { get; set; }
			public string sort { get; set; }
			public bool desc { get; set; }
			public int page { get; set; }
		}

		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.DocumentMonitorView, ApplicationUserRoleEnum.UserManagementView, ApplicationUserRoleEnum.GeneralSettingsView)]
		public async Task<ActionResult> Tickets([FromBody] TicketsModel model, CancellationToken ct)
		{
			// A missing or unparseable body binds to null and is rejected before any defaults are
			// applied.
			if (model == null)
				throw new ArgumentNullException(nameof(model));

			// Normalises the request: a null filter becomes the empty filter, and a null search
			// becomes an empty string.
			model.filter ??= TicketSchemeInstanceFilter.GetEmpty();
			// UrlDecode turns "a%20b" or "a+b" into "a b", so the service receives the plain
			// search text.
			model.search = System.Web.HttpUtility.UrlDecode(model.search ?? string.Empty);

			// Pages are 1-based; 0 or -3 become 1.
			if (model.page < 1)
				model.page = 1;

			// The page size comes from the current user's settings rather than the request, and it
			// is echoed back so the client can count pages from totalCount.
			int pageSize = UserContext.Current.GetSettings().TicketsPageSettings.PageSize;

			// With await using, the context stays alive until the method ends, which covers
			// AssignUserNames, since that call reuses it.
			await using DataContext context = GetDataContext($"List of documents is requesting (search=\"{model.search}\", sort=\"{model.sort}\", desc=\"{model.desc}\", page=\"{model.page}\").");

			PageItems<TicketSchemeInstanceMonitorItem> ticketPage = await
				TicketSchemeInstanceService.GetListAsync(
					model.filter,
					model.search, 
					model.sort, 
					model.desc, 
					model.page, 
					pageSize, 
					context, 
					ct
				).ConfigureAwait(false);

			// Replaces tag creators on the loaded items in place, so the JSON below already
			// carries the resolved names.
			AssignUserNames(ticketPage.Items, context);

			// Per-item load errors from the page are folded into one message; it is empty when
			// there were none.
			string error = GetTicketPageError(ticketPage.Errors);
			// The template contains the token "schemeId", which the client replaces to build each
			// scheme details link.
			string schemeUrlTemplate = Url.SchemeDetailsTemplate("schemeId");

			return Json(new
			{
				tickets = ticketPage.Items,
				totalCount = ticketPage.TotalCount,
				refreshTime = DateTime.UtcNow,
				schemeUrlTemplate,
				pageSize,
				error
			});
		}

		/// <summary>
		/// since arrives in back-office time and is converted to UTC before the query.
		/// </summary>
		public class CheckChangesModel
		{
			public string[] schemeInstanceIdList { get; set; }
			public DateTime since { get; set; }
		}

		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.DocumentMonitorView)]
		public async Task<ActionResult> CheckChanges([FromBody] CheckChangesModel model)
		{
			if (model == null)
				throw new ArgumentNullException(nameof(model));
			
			if (model.schemeInstanceIdList == null)
				throw new ArgumentNullException(nameof(model.schemeInstanceIdList));

			// Guid.Parse throws on any malformed id, which fails the whole request.
			List<Guid> schemeInstanceGuidList = model.schemeInstanceIdList.Select(n => Guid.Parse(n)).ToList();
			// Taken before the query; if any returned change is later, the latest change time
			// replaces it. For example, 10:00:00 with a newest change at 10:00:02 returns
			// 10:00:02.
			DateTime refreshTime = DateTime.UtcNow;
			// The converted value overwrites the model field, so the service sees UTC.
			model.since = model.since.BackOfficeTimeToUtc();

			(IList<TicketSchemeInstanceChange> ticketSchemeInstances, IList<TicketSchemeInstanceSelectionState> selectionStates) =
				await TicketSchemeInstanceService.GetChangesAsync(
					schemeInstanceGuidList,
					model.since,
					GlobalSettings.BookingChangesMillisecondsTimeout,
					CancellationToken.None
				).ConfigureAwait(true);

			// Max is only safe on a non-empty list, hence the Any guard; with no changes the
			// server time is returned unchanged.
			if (ticketSchemeInstances.Any())
			{
				DateTime maxChangeTime = ticketSchemeInstances.Max(chg => chg.ChangeTime);
				
				if (maxChangeTime > refreshTime)
					refreshTime = maxChangeTime;
			}

			return Json(new
			{
				changes = ticketSchemeInstances,
				selectionStates,
				refreshTime
			});
		}

		public class TicketNoListModel
		{
			public TicketSchemeInstanceFilter filter { get; set; }
			public string search { get; set; }
		}

		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.DocumentMonitorView)]
		public async Task<ActionResult> TicketNoList([FromBody] TicketNoListModel model, CancellationToken ct)
		{
			// Decodes the search the same way as Tickets. The filter is passed through as
			// received.
			model.search = System.Web.HttpUtility.UrlDecode(model.search ?? string.Empty);

			using DataContext context = GetDataContext($"List of TicketNo is requesting (search=\"{model.search}\").");

			// Set before the query, so the ticket-number lookup may be answered from cache.
			context.CacheUse = CacheUseHint.Prefer;

			(IList<string> ticketNoList, int totalCount) =
				await TicketSchemeInstanceService.GetTicketNoListAsync(
					model.filter,
					model.search,
					context,
					ct
				).ConfigureAwait(false);

			return Json(new
			{
				ticketNoList,
				totalCount
			});
		}

		public class GetSelectionStateModel
		{
			public IList<string> schemeInstanceIdList { get; set; }
			public string search { get; set; }
		}

		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.DocumentMonitorView)]
		public async Task<ActionResult> GetSelectionState([FromBody] GetSelectionStateModel model, CancellationToken ct)
		{
			// The id list is passed straight to the service, and only the resulting states are
			// returned.
			IList<TicketSchemeInstanceSelectionState> selectionState =
				await TicketSchemeInstanceService.GetTicketSchemeInstanceSelectionStateAsync(
					model.schemeInstanceIdList,
					ct
				).ConfigureAwait(false);

			return Json(new
			{
				selectionState
			});
		}

		/// <summary>
		/// Works in two passes. The first collects the non-empty Creator of every tag on every item
		/// and removes duplicates, so tags by "u1", "u1" and "u2" cost one lookup for two values.
		/// The second replaces each Creator that the lookup resolved; unresolved creators keep
		/// their original value.
		/// </summary>
		private static void AssignUserNames(IList<TicketSchemeInstanceMonitorItem> schemeInstanceDtoList, DataContext context)
		{
			List<string> emailList = new();

			foreach (TicketSchemeInstanceMonitorItem ticketSchemeInstance in schemeInstanceDtoList)
			{
				List<string> usernameList = ticketSchemeInstance.Tags
					.Where(n => n.Creator.IsNotEmpty())
					.Select(n => n.Creator)
					.ToList();

				emailList.AddRange(usernameList);
			}

			emailList = emailList.Distinct().ToList();

			using IServiceScope scope = ServiceActivator.GetScope();

			IUserService userService = scope.ServiceProvider.GetService<IUserService>();
			IDictionary<string, string> userNames = userService.GetUserNames(emailList, context);
				
			foreach (TicketSchemeInstanceMonitorItem ticketSchemeInstance in schemeInstanceDtoList)
			{
				foreach (EntityTagDto tag in ticketSchemeInstance.Tags)
				{
					string username;
						
					// Empty creators are skipped because they were never part of the lookup.
					if (tag.Creator.IsNotEmpty() && userNames.TryGetValue(tag.Creator, out username))
						tag.Creator = username;
				}
			}
		}

		/// <summary>
		/// Collapses errors into one message: none gives an empty string, one gives that error
		/// itself, and three give "Loading of 3 ticket scheme instances are failed."
		/// </summary>
		private static string GetTicketPageError(IList<string> errors)
		{
			return errors.Count switch
			{
				0 => string.Empty,
				1 => errors[0],
				_ => $"Loading of {errors.Count} ticket scheme instances are failed.",
			};
		}

		public class ApplyTagActionsModel
		{
			public TagAction[] tagActions { get; set; }
			public string[] schemeInstanceIdList { get; set; }
		}

		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.DocumentMonitorView, ApplicationUserRoleEnum.GeneralSettingsView)]
		public ActionResult ApplyTagActions([FromBody] ApplyTagActionsModel model)
		{
			// Applies the actions to every listed id as TicketSchemeInstance entities, on behalf
			// of the current user name and against the configured ticket tag list; the result is
			// one (entityId, tagList) pair per entity.
			IList<(string entityId, IList<EntityTagDto> tagList)> resultList = EntityTagService.ApplyTagActions(
				model.tagActions,
				EntityType.TicketSchemeInstance,
				model.schemeInstanceIdList,
				UserContext.Current.UserName,
				false,
				DashboardSettings.TicketTags.Tags
			);

			// Projects each tuple into an object with named members, so the JSON uses entityId and
			// tagList rather than tuple item names.
			var tagListArray = resultList
				.Select(n => new
				{
					entityId = n.entityId,
					tagList = n.tagList
				})
				.ToArray();

			return Json(new
			{
				tagListArray = tagListArray
			});
		}

		public class IngestCheckModel
		{
			public string[] ticketNoList { get; set; }
			public Guid schemeId { get; set; }
		}

		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.DocumentMonitorView)]
		public async Task<ActionResult> IngestCheck([FromBody] IngestCheckModel model, CancellationToken ct)
		{
			// A request is rejected if the body, the ticket list or the scheme id is missing;
			// Guid.Empty counts as missing.
			if (model == null)
				throw new ArgumentNullException(nameof(model));
			
			if (model.ticketNoList == null)
				throw new ArgumentNullException("pnrList");

			if (model.schemeId == Guid.Empty)
				throw new ArgumentNullException(nameof(model.schemeId));

			using DataContext context = GetDataContext($"Check ticket numbers to ingest in scheme \"{model.schemeId}\".");

			// Resolves the enabled scheme or, failing that, its last activated version; the call
			// name marks it as required.
			Scheme scheme = await SchemeService.GetEnabledOrLastActivatedRequiredAsync(model.schemeId, context, ct).ConfigureAwait(false);
			GdsEnum gdsType = scheme.GetGdsType();

			// With no known GDS type for the scheme there is nothing to compare against, so no
			// ticket is reported as mismatched.
			if (gdsType == GdsEnum.Unknown)
				return Json(new
				{
					mismatchTicketNoList = new List<string>()
				});

			// Returns the ticket numbers whose GDS type differs from the scheme's.
			string[] mismatchTicketNoList = await TicketService.CheckGdsTypeAsync(model.ticketNoList, gdsType, context, ct).ConfigureAwait(false);

			return Json(new
			{
				mismatchTicketNoList
			});
		}

		public class IngestModel
		{
			public string[] ticketNoList { get; set; }
			public Guid schemeId { get; set; }
			public bool forceProcess { get; set; }
		}

		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.DocumentMonitorView, ApplicationUserRoleEnum.GeneralSettingsView)]
		public async Task<ActionResult> Ingest([FromBody] IngestModel model, CancellationToken ct)
		{
			// Validation is the same as in IngestCheck, with the missing-list error naming
			// ticketNoList.
			if (model == null)
				throw new ArgumentNullException(nameof(model));
			
			if (model.ticketNoList == null)
				throw new ArgumentNullException(nameof(model.ticketNoList));

			if (model.schemeId == Guid.Empty)
				throw new ArgumentNullException(nameof(model.schemeId));

			// The task takes the numbers as one space-separated text, so ["111", "222"] becomes
			// "111 222".
			string ticketNoText = string.Join(" ", model.ticketNoList);
			string userEmail = UserContext.Current.GetEmail();

			using DataContext context = GetDataContext($"Ingesting tickets in the scheme \"{model.schemeId}\".");
			
			// Pushes the tickets into the scheme on behalf of the current user's email, with
			// forceProcess taken from the request and immediate status notification; the task's
			// result is returned as-is.
			IntakeNewItemsForSchemeTask.DataProcessResult result = 
				await IntakeNewItemsForSchemeTask.PushNewItemsForSchemeAsync(
					context, 
					model.schemeId, 
					ticketNoText, 
					model.forceProcess,
					ct, 
					userEmail,
					notificationType: IntakeNewInstancesNotificationTypeEnum.ImmediateStatus
				);

			return Json(result);
		}

		[HttpGet]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.DocumentMonitorView, ApplicationUserRoleEnum.GeneralSettingsView, ApplicationUserRoleEnum.UserManagementView, ApplicationUserRoleEnum.IssuerView)]
		public async Task<ActionResult> Refresh([FromRoute] string id, CancellationToken ct)
		{
			// The route id is the ticket to refresh. GdsEnum.Unknown is passed because the request
			// carries no GDS type.
			await using DataContext context = GetDataContext($"Document \"{id}\" is refreshing.");

			(GdsTicket ticket, GdsTicketTiny ticketTiny) =
				await TicketDetailsService.RefreshTicketAsync(id, GdsEnum.Unknown, context, ct).ConfigureAwait(false);

			// The compact form is exposed as ticket and the full one as ticketDetails.
			return Json(new
			{
				ticket = ticketTiny,
				ticketDetails = ticket
			});
		}

		[HttpGet]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.DocumentMonitorView, ApplicationUserRoleEnum.GeneralSettingsView, ApplicationUserRoleEnum.UserManagementView, ApplicationUserRoleEnum.IssuerView)]
		public ActionResult Comments([FromRoute] string id)
		{
			using DataContext context = GetDataContext($"Comments for ticket \"{id}\" are requesting.");
			// Comments are keyed by the ticket number from the route, under
			// EntityType.TicketNumber.
			IList<CommentDto> commentList = CommentHelper.GetList(EntityType.TicketNumber, id, context);
			
			return Json(new
			{
				commentList = commentList,
				currentUsername = UserContext.Current.UserName
			});
		}
		
		public class Comments_AddModel
		{
			public string comment { get; set; }
		}

		[HttpPost]
		[ValidateJson]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.DocumentMonitorView, ApplicationUserRoleEnum.GeneralSettingsView, ApplicationUserRoleEnum.UserManagementView, ApplicationUserRoleEnum.IssuerView)]
		public ActionResult Comments_Add([FromRoute] string id, [FromBody] Comments_AddModel model)
		{
			using DataContext context = GetDataContext($"Comment for ticket \"{id}\" is added (comment=\"{model.comment}\").");
			// The stored creator is the current user name, while the returned DTO shows the
			// current user's full name alongside it.
			Comment newComment = CommentService.Add(EntityType.TicketNumber, id, UserContext.Current.UserName, model.comment, context);
			var newCommentDto = new CommentDto(newComment.CommentId, newComment.Created, newComment.Creator, UserContext.Current.GetFullName(), newComment.Content, newComment.LastSave);

			return Json(new
			{
				comment = newCommentDto
			});
		}
		
		public class Comments_UpdateModel
		{
			public long commentId { get; set; }
			public string content { get; set; }
		}

		[HttpPost]
		[ValidateJson]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.DocumentMonitorView, ApplicationUserRoleEnum.GeneralSettingsView, ApplicationUserRoleEnum.UserManagementView, ApplicationUserRoleEnum.IssuerView)]
		public ActionResult Comments_Update([FromRoute] long id, [FromBody] Comments_UpdateModel model)
		{
			if (model == null)
				throw new ArgumentNullException(nameof(model));
			
			// Zero is treated as "no id", and whitespace-only content is refused like empty
			// content.
			if (model.commentId == 0)
				throw new Exception("model.commentId");

			if (model.content.IsNullOrWhiteSpace())
				throw new Exception("New content is empty.");

			using DataContext context = GetDataContext($"Comment \"{model.commentId}\" is updating (content=\"{model.content}\").");
			// Updates run under the current user name, as do deletions below.
			Comment updatedComment = CommentService.Update(model.commentId, model.content, UserContext.Current.UserName, context);
			var updatedCommentDto = new CommentDto(updatedComment.CommentId, updatedComment.Created, updatedComment.Creator, UserContext.Current.GetFullName(), updatedComment.Content, updatedComment.LastSave);

			return Json(new
			{
				comment = updatedCommentDto
			});
		}
		
		public class Comments_DeleteModel
		{
			public long commentId { get; set; }
		}

		[HttpPost]
		[ValidateJson]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.DocumentMonitorView, ApplicationUserRoleEnum.GeneralSettingsView, ApplicationUserRoleEnum.UserManagementView, ApplicationUserRoleEnum.IssuerView)]
		public ActionResult Comments_Delete([FromBody] Comments_DeleteModel model)
		{
			if (model == null)
				throw new ArgumentNullException(nameof(model));

			if (model.commentId == 0)
				throw new Exception("model.commentId");
			
			using DataContext context = GetDataContext($"Comment \"{model.commentId}\" is deleting.");
			// The response is an empty object; failures surface only as exceptions.
			CommentService.Delete(model.commentId, UserContext.Current.UserName, context);

			return Json(new
			{
			});
		}

		public class Tickets_LastProcessedModel
		{
			public int count { get; set; }
		}

		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.DocumentMonitorView, ApplicationUserRoleEnum.GeneralSettingsView, ApplicationUserRoleEnum.SecurityView)]
		public async Task<ActionResult> Tickets_LastProcessed([FromBody] Tickets_LastProcessedModel model, CancellationToken ct)
		{
			// 25 becomes 20 and 0 becomes 20, while 5 stays 5; negative values are left as they
			// are.
			if (model.count is > MaxLastProcessedTickets or 0)
				model.count = MaxLastProcessedTickets;

			await using DataContext context = GetDataContext($"List of last processed tickets is requesting (count={model.count}).");

			context.CacheUse = CacheUseHint.Prefer;

			(IList<string> schemeInstanceIdList, _) =
				await TicketSchemeInstanceService.GetIdListAsync(
					TicketSchemeInstanceFilter.GetEmpty(),
					string.Empty,
					"started",
					true,
					1,
					model.count,
					context,
					ct
				).ConfigureAwait(false);

			var result = new List<Tuple<string, string>>();

			// Instances are loaded one at a time, in the same order as the ids, to pair each id
			// with its document number.
			foreach (string schemeInstanceId in schemeInstanceIdList)
			{
				SchemeInstance schemeInstance = await SchemeInstanceService.GetSchemeInstanceAsync(context, schemeInstanceId, ct).ConfigureAwait(false);

				result.Add(new Tuple<string, string>(schemeInstanceId, schemeInstance.GetDocumentNumber()));
			}

			var tickets = result
				.Select(n => new
				{
					schemeInstanceId = n.Item1,
					ticketNo = n.Item2
				}).ToList();

			return Json(new
			{
				tickets
			});
		}
		
		public class EmdModel
		{
			public string emdNumber { get; set; }
			public GdsEnum gdsType { get; set; }
			public bool needToUpdate { get; set; }
		}

		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.DocumentMonitorView, ApplicationUserRoleEnum.GeneralSettingsView, ApplicationUserRoleEnum.UserManagementView, ApplicationUserRoleEnum.IssuerView)]
		public async Task<ActionResult> Emd([FromBody] EmdModel model, CancellationToken ct)
		{
			using DataContext context = GetDataContext($"\"{model.emdNumber}\" EMD is requesting (gdsType={model.gdsType}, needToUpdate={model.needToUpdate}).");

			// The caller's cache hint is saved and restored right after the EMD load. needToUpdate
			// therefore affects only that load and not the ticket or comment reads that follow.
			CacheUseHint initCacheUseHints = context.CacheUse;
			context.CacheUse = model.needToUpdate ? CacheUseHint.SupposeMinor : CacheUseHint.Normal;
			GdsEmd emd = await GdsEmd.GetEmdAsync(context, model.emdNumber, model.gdsType, ct).ConfigureAwait(false);
			context.CacheUse = initCacheUseHints;

			GdsTicket ticket = null;
			// The linked ticket is fetched only when the EMD names one; any exception from that
			// fetch leaves ticket null, so the EMD is still returned.
			if (emd != null && emd.TicketNumber.IsNotEmpty())
			{
				try
				{
					ticket = await GdsTicket.GetTicketAsync(emd.TicketNumber, context, ct).ConfigureAwait(false);
				}
				catch (Exception)
				{
				}
			}

			// EMD comments are keyed by the requested EMD number under EntityType.EmdNumber.
			IList<CommentDto> comments = CommentHelper.GetList(EntityType.EmdNumber, model.emdNumber, context);
			
			return Json(new
			{
				emd,
				ticket,
				commentList = comments,
				currentUsername = UserContext.Current.UserName
			});
		}

		public class RefreshEmdModel
		{
			public string emdNumber { get; set; }
			public GdsEnum gdsType { get; set; }
		}

		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.DocumentMonitorView, ApplicationUserRoleEnum.GeneralSettingsView, ApplicationUserRoleEnum.UserManagementView, ApplicationUserRoleEnum.IssuerView)]
		public async Task<ActionResult> RefreshEmd([FromBody] RefreshEmdModel model, CancellationToken ct)
		{
			// Uses a FreshDataContext instead of GetDataContext to load the EMD, disposed when the
			// method returns.
			await using FreshDataContext context = new FreshDataContext($"EMD \"{model.emdNumber}\" is refreshing.", null);
			GdsEmd emd = await GdsEmd.GetEmdAsync(context, model.emdNumber, model.gdsType, ct).ConfigureAwait(false);

			return Json(new
			{
				emd
			});
		}

		public class RunNowModel
		{
			public string[] schemeInstanceIdList { get; set; }
		}

		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.DocumentMonitorView)]
		public async Task<ActionResult> RunNow([FromBody] RunNowModel model, CancellationToken ct)
		{
			// Queues each selected instance at high priority; throwExceptionIfFailed is true, so a
			// failed request can propagate out of the group call.
			return await ExecSchemeInstanceGroupActionAsync(
				model.schemeInstanceIdList,
				ct,
				async (schemeInstance, source, userName, context) =>
				{
					return await schemeInstance
						.RequestRunNowAsync(
							context: context,
							source: source,
							identityName: userName,
							ct: ct,
							throwExceptionIfFailed: true,
							priority: JobPriorityEnum.High
						).ConfigureAwait(false);
				}
			);
		}

		public class RunDelayModel
		{
			public string[] schemeInstanceIdList { get; set; }
			public string delayTime { get; set; }
		}

		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.DocumentMonitorView)]
		public async Task<ActionResult> RunDelay([FromBody] RunDelayModel model, CancellationToken ct)
		{
			// The time string is read as back-office time. If the parsed moment is already past it
			// moves one day ahead, so with the clock at 18:00 a parsed 09:30 today becomes 09:30
			// the next day.
			DateTime backOfficeDelayTime = Utils.ParseStringTimeAsBackOffice(model.delayTime);

			if (backOfficeDelayTime < DateTime.UtcNow.ToBackOfficeTime())
				backOfficeDelayTime = backOfficeDelayTime.AddDays(1);

			// A result of exactly midnight is shifted by one millisecond, so 00:00:00 becomes
			// 00:00:00.001.
			if (backOfficeDelayTime.ToString("HH:mm:ss") == "00:00:00")
				backOfficeDelayTime = backOfficeDelayTime.AddMilliseconds(1);

			return await ExecSchemeInstanceGroupActionAsync(
				model.schemeInstanceIdList,
				ct,
				async (schemeInstance, source, userName, context) =>
				{
					return await schemeInstance
						.RequestRunLaterAsync(
							context: context,
							source: source,
							identityName: userName,
							nextRunTime: backOfficeDelayTime.BackOfficeTimeToUtc(),
							ct: ct,
							throwExceptionIfFailed: true
						).ConfigureAwait(false);
				}
			);
		}

		public class CompleteModel
		{
			public string[] schemeInstanceIdList { get; set; }
		}

		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.DocumentMonitorView)]
		public async Task<ActionResult> Complete([FromBody] CompleteModel model, CancellationToken ct)
		{
			return await ExecSchemeInstanceGroupActionAsync(
				model.schemeInstanceIdList,
				ct,
				async (schemeInstance, source, userName, context) =>
				{
					// Each instance is opened for editing and then marked completed;
					// throwExceptionIfFailed is false, so failures come back as results and are
					// counted as messages.
					return await schemeInstance.StartEdit(context).
						MarkAsCompletedAsync(
							context: context,
							source: source,
							identityName: userName,
							throwExceptionIfFailed: false,
							ct: ct
						).ConfigureAwait(false);
				}
			);
		}

		/// <summary>
		/// Creates one task per id, each with its own context that prefers possibly stale cached
		/// data. All tasks are awaited together; successes are counted with Interlocked, and
		/// failure messages go into a ConcurrentBag, because tasks finish concurrently. An
		/// exception from loading or from func propagates through WhenAll and fails the request.
		/// With three ids and two successes, the error reads "Processed 2 from 3: " followed by the
		/// failure messages joined by new lines.
		/// </summary>
		private async Task<ActionResult> ExecSchemeInstanceGroupActionAsync(string[] schemeInstanceIdList, CancellationToken ct, Func<SchemeInstance, string, string, DataContext, Task<AsyncMethodResult>> func)
		{
			// The full name is read once and used both as the identity and inside the source text.
			string userName = UserContext.Current.GetFullName();
			long completed = 0;
			ConcurrentBag<string> messages = new ConcurrentBag<string>();

			IEnumerable<Task> tasks = schemeInstanceIdList.Select(async id =>
			{
				using DataContext context = GetDataContext("Operation is requesting for item from {0} scheme instanse.".FormatWith(id));

				context.CacheUse = CacheUseHint.Prefer | CacheUseHint.AllowStale;
				SchemeInstance schemeInstance = await SchemeInstanceService.GetSchemeInstanceRequiredAsync(context, id, ct).ConfigureAwait(false);
				string source = WebRequestSource(userName);

				AsyncMethodResult result = await func(schemeInstance, source, userName, context).ConfigureAwait(false);

				if (result.IsOk)
					Interlocked.Increment(ref completed);
				else
				{
					messages.Add(result.Message);
					_logger.Warning("Operation for item from " + id + " scheme instance is failed: " + result.Message);
				}
			});

			await Task.WhenAll(tasks).ConfigureAwait(false);

			// Success requires every id to report IsOk; an empty id list therefore counts as
			// success.
			if (completed == schemeInstanceIdList.Length)
				return Json(new { success = true });

			string reason = string.Join(Environment.NewLine, messages.ToList());
			string error = $"Unable to process all selected items. Processed {completed} from {schemeInstanceIdList.Length}: {reason}";
			_logger.Error(error);

			return Json(new { success = false, error = error });
		}

		private static string WebRequestSource(string userName)
		{
			// A blank name gives "User action"; otherwise the name is appended, for example "User
			// action by Jo".
			return string.IsNullOrWhiteSpace(userName)
				? "User action"
				: "User action by " + userName;
		}
	}
}
