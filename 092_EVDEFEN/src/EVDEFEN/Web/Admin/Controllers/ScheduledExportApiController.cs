/*
 * JSON API for managing scheduled exports, open to users who can administrate or edit requests.
 * Read actions list the exports, fetch one by id and check whether a name is unique. Write actions
 * create, update, delete, and activate or deactivate an export. Every write validates its posted
 * model first, then opens a data context and passes the current user's name to
 * IScheduledExportService, which does the work. Each action opens its own context with the
 * transaction flag false.
 */
using Microsoft.AspNetCore.Mvc;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Services.Data.Models;
using EVDEFEN.Web.Services.ScheduledExport;
using EVDEFEN.Web.Services.ScheduledExport.Data;
using EVDEFEN.Web.Services.User;

namespace EVDEFEN.Web.Admin.Controllers
{
	[AjaxRolesAuthorize(ApplicationUserRoleEnum.CanAdministrate, ApplicationUserRoleEnum.CanEditRequests)]
	public class ScheduledExportApiController : BaseApiController
	{
		/// <summary>
		/// Holds all the export logic; the controller itself only validates the models and supplies
		/// the context and the user.
		/// </summary>
		private readonly IScheduledExportService _service;

		public ScheduledExportApiController(IScheduledExportService service)
		{
			_service = service;
		}

		[HttpGet]
		public async Task<IReadOnlyList<ScheduledExportListItemDto>> List(CancellationToken ct)
		{
			using var context = GetDataContext("Scheduled exports list is requesting.", false);

			return await _service.GetListAsync(context, ct).ConfigureAwait(false);
		}

		[HttpGet]
		public async Task<ActionResult<ScheduledExportDetailsDto>> Details_Details([FromRoute] long id, CancellationToken ct)
		{
			using var context = GetDataContext($"Scheduled export \"{id}\" details are requesting.", false);

			var dto = await _service.GetByIdAsync(context, id, ct).ConfigureAwait(false);
			// A null result from the service becomes 404 instead of an empty 200 response.
			if (dto == null) return NotFound();

			return dto;
		}

		[HttpGet]
		public async Task<ActionResult> CheckName(string name, long? id, CancellationToken ct)
		{
			using var context = GetDataContext($"Scheduled export name \"{name}\" uniqueness is checking.", false);

			bool isUnique = await _service.IsNameUniqueAsync(context, name, id, ct).ConfigureAwait(false);

			return Json(new { IsUnique = isUnique });
		}

		[HttpPost]
		public async Task<ScheduledExportDetailsDto> Create([FromBody] CreateScheduledExportModel model, CancellationToken ct)
		{
			// Validate runs before the context is opened, so an invalid model never reaches the
			// service.
			model.Validate();

			using var context = GetDataContext($"New scheduled export is adding (name=\"{model.Name}\").", false);

			// The author is taken from UserContext.Current, not from the posted model.
			return await _service.CreateAsync(context, model, UserContext.Current.UserName, ct).ConfigureAwait(false);
		}

		[HttpPost]
		public async Task<ScheduledExportDetailsDto> Update([FromBody] UpdateScheduledExportModel model, CancellationToken ct)
		{
			model.Validate();

			using var context = GetDataContext($"Scheduled export \"{model.Id}\" is updating.", false);

			return await _service.UpdateAsync(context, model, UserContext.Current.UserName, ct).ConfigureAwait(false);
		}

		[HttpPost]
		public async Task<ActionResult> Delete([FromBody] DeleteScheduledExportModel model, CancellationToken ct)
		{
			model.Validate();

			using var context = GetDataContext($"Scheduled export \"{model.Id}\" is deleting.", false);

			await _service.DeleteAsync(context, model.Id, UserContext.Current.UserName, ct).ConfigureAwait(false);

			// Returns Success true whenever DeleteAsync finishes without throwing.
			return Json(new { Success = true });
		}

		[HttpPost]
		public async Task<ScheduledExportDetailsDto> SetActive([FromBody] SetActiveScheduledExportModel model, CancellationToken ct)
		{
			model.Validate();

			// The log text follows IsActive, so true gives "is activating" and false gives "is
			// deactivating".
			using var context = GetDataContext($"Scheduled export \"{model.Id}\" is {(model.IsActive ? "activating" : "deactivating")}.", false);

			// The service returns the export's details after the change, and the client receives
			// them.
			return await _service.SetActiveAsync(context, model.Id, model.IsActive, UserContext.Current.UserName, ct).ConfigureAwait(false);
		}
	}
}
