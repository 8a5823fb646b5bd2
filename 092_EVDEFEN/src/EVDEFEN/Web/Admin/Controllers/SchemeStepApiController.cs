/*
 * Backs the scheme step editor with JSON endpoints. It previews an HTTP notification step against
 * a scheme instance and looks up history events, IATA codes, carrier codes and SSR groups. It also
 * renders a step's property view to HTML from a step type name. Steps arrive either as JSON, read
 * through FromJson, or as a type name created by reflection, and GetView maps that type to a view
 * name. Each action that reads data opens its own DataContext and disposes it before the response
 * is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Services.Helpers;
using EVDEFEN.Travel.Services.Schemes;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using BelbeRix;
using BelbeRix.Web;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Processor.WF;
using EVDEFEN.Web.Services;
using EVDEFEN.Web.Admin.Extensions;
using System.Threading;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Web.Services.Processor;
using EVDEFEN.Web.Services.Processor.Data;
using EVDEFEN.Travel.Processor.Data;
using EVDEFEN.Web.Services.RulesProcessing;
using StringComparison = System.StringComparison;
using EVDEFEN.Travel.Services.Processor;
using EVDEFEN.Web.Services.Extensions;

namespace EVDEFEN.Web.Admin.Controllers
{
	public class SchemeStepApiController : BaseApiController
	{
		/// <summary>
		/// Preview request body. It holds the step as JSON plus the item type, item code and scheme
		/// id that pick the scheme instance to preview against.
		/// </summary>
		public class HttpServerNotificationPreviewModel
		{
			public string stepJson { get; set; }
			public string itemType { get; set; }
			public string itemCode { get; set; }
			public string schemeId { get; set; }
		}

		[HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.SchemeSetting_Read, ApplicationUserRoleEnum.SchemeSetting_PriceOptimizer)]
		public async Task<ActionResult> HttpServerNotificationPreviewAsync([FromBody] HttpServerNotificationPreviewModel model, CancellationToken ct)
		{
			if (model == null)
				throw new ArgumentNullException(nameof(model));

			if (model.stepJson.IsEmpty())
				throw new ArgumentNullException(nameof(model.stepJson));

			HttpServerNotificationActionStep step = FromJson<HttpServerNotificationActionStep>(model.stepJson);

			await using (DataContext context = GetDataContext("HttpServerNotification preview is requesting.", readOnlyIfNotForced: false)) {
				// Cache use is disabled on this context before the instance lookup, so both the
				// lookup and the preview run with it off.
				context.CacheUse = CacheUseHint.Disabled;

				SchemeInstance instance = SchemeInstanceHelper.GetSchemeInstance(model.itemType, model.itemCode, model.schemeId, context);

				// The flags let the client tell the outcomes apart. No instance gives
				// success=false and created=false. A preview that throws gives created=true and
				// success=false with an error text. A good preview gives both true with the
				// preview string.
				if (instance == null) {
					return Json(new { success = false, created = false });
				}

				try {
					string preview = await step.PreviewAsync(context, instance, ct).ConfigureAwait(false);
					return Json(new { success = true, created = true, preview });
				}
				catch (Exception ex) {
					// The exception does not propagate. Its message, taken through
					// Utils.GetOriginalExceptionMessage, goes back in the JSON.
					string error = Utils.GetOriginalExceptionMessage(ex);
					return Json(new { success = false, created = true, error });
				}
			}
		}

		/// <summary>
		/// Deserializes the JSON, then runs JsonHelper.AfterDeserialize on the result, so callers
		/// get the post-processed object.
		/// </summary>
		private static T FromJson<T>(string json) where T : class
		{
			T controls = json.Deserialize<T>();
			JsonHelper.AfterDeserialize(controls);

			return controls;
		}

		[HttpGet, AjaxRolesAuthorize(ApplicationUserRoleEnum.SchemeSetting_Read)]
		public ActionResult Events([FromQuery] string query, int limit = 0)
		{
			using (DataContext db = GetDataContext($"History event list are requested (query = \"{query}\").", readOnlyIfNotForced: false)) {
				// Filtering happens in memory on the full list. A query matches case-insensitively
				// as a substring of either the event's Number text or its Title. For example, "12"
				// matches events 12, 112 and 120, and any title containing "12".
				IList<HistoryEventDto> eventList = ProcessorService.GetHistoryEvents(db);
				// если есть параметр запроса поиска
				if (query.IsNotEmpty()) {
					// ищем по названиям
					eventList = eventList.Where(n => n.Number.ToString().Contains(query, StringComparison.InvariantCultureIgnoreCase)
						|| n.Title.Contains(query, StringComparison.InvariantCultureIgnoreCase)).ToList();
				}

				// The limit applies after filtering and keeps the first entries in list order.
				// Zero or a negative value returns everything.
				if (limit > 0) {
					eventList = eventList.Take(limit).ToList();
				}

				// отдаём найденные результаты
				return Json(eventList);
			}
		}

		[HttpGet, AjaxRolesAuthorize(ApplicationUserRoleEnum.SchemeSetting_Read)]
		public ActionResult EventsByNumbers([FromQuery] string numberList)
		{
			using (DataContext db = GetDataContext($"History event list are requested (numberList = \"{numberList}\").", readOnlyIfNotForced: false)) {
				// ищем события по строке с номерами через запятую
				string[] eventNumbers = numberList.SplitToArray().Where(n => n.IsNumber()).ToArray();
				// Entries failing IsNumber are dropped first. The rest are compared as text
				// against each event's Number.ToString(). An empty or fully non-numeric list
				// therefore returns no events.
				List<HistoryEventDto> eventList = ProcessorService.GetHistoryEvents(db).Where(n => eventNumbers.Contains(n.Number.ToString())).ToList();
				// отдаём найденные результаты
				return Json(eventList);
			}
		}

		[HttpGet, AjaxRolesAuthorize(ApplicationUserRoleEnum.SchemeSetting_Read)]
		public async Task<ActionResult> GetIata(CancellationToken ct)
		{
			await using (DataContext context = GetDataContext("List of IATA codes is requested.", readOnlyIfNotForced: false)) {
				IList<ListItem> iataCodes = await SchemeService.GetAllOfficeIataCodes(context, ct).ConfigureAwait(false);
				return Json(iataCodes);
			}
		}

		[HttpGet, AjaxRolesAuthorize(ApplicationUserRoleEnum.SchemeSetting_Read)]
		public async Task<ActionResult> GetCarrierCodes(CancellationToken ct)
		{
			await using (DataContext context = GetDataContext("List of carrier codes is requested.", readOnlyIfNotForced: false)) {
				IList<ListItem> carrierCodes = await SchemeService.GetAllCarrierCodes(context, ct).ConfigureAwait(false);
				return Json(carrierCodes);
			}
		}

		[HttpGet, AjaxRolesAuthorize(ApplicationUserRoleEnum.SchemeSetting_Read)]
		public ActionResult GetSsrGroups()
		{
			// Returns the configured SSR group map from GDSCommonSettings as it is, with no data
			// context.
			Dictionary<string, List<string>> ssrGroups = GDSCommonSettings.SsrGroups;

			return Json(ssrGroups);
		}

		[HttpGet, AjaxRolesAuthorize(ApplicationUserRoleEnum.SchemeSetting_Read, ApplicationUserRoleEnum.Scheme_EditOnly, ApplicationUserRoleEnum.Scheme_View)]
		public async Task<ActionResult> GetStepView([FromQuery] string stepFullType, [FromQuery] string schemeId, [FromQuery] bool editMode = false)
		{
			if (stepFullType.IsEmpty())
				throw new ArgumentNullException(nameof(stepFullType));

			// Only an empty stepFullType throws. An unresolvable type, a type that is not a Step,
			// or one with no public parameterless constructor yields an EmptyResult instead.
			Type type = Type.GetType(stepFullType);

			if (type == null || !typeof(Step).IsAssignableFrom(type))
				return new EmptyResult();

			object obj = type.GetConstructor(Type.EmptyTypes)?.Invoke(null);
			if (!(obj is Step step))
				return new EmptyResult();

			await using (DataContext context = GetDataContext($"Property view for step \"{stepFullType}\" is requesting (schemeId=\"{schemeId}\", editMode={editMode}).", readOnlyIfNotForced: false)) {
				// The step's Scheme is set only when schemeId is given and Load returns a scheme.
				// Otherwise the fresh step keeps its default.
				Scheme scheme = schemeId.IsEmpty() ? null : SchemeService.Load(schemeId, context);
				if (scheme != null) step.Scheme = scheme;

				string view = GetView(type);

				if (view.IsEmpty())
					return new EmptyResult();

				// EditMode reaches the view through ViewData. The view is then rendered to a
				// string with the new step as its model and returned as raw content.
				ViewData["EditMode"] = editMode;
				string content = await this.RenderViewAsync(view, step).ConfigureAwait(false);
				return new ContentResult() { Content = content };
			}
		}

		/// <summary>
		/// Tests run in order and the first match wins, so exact-type checks come before the
		/// broader subclass checks. A GdsStartStep or its subclass gets GdsStartStepProperties, and
		/// any other StartStep gets StartStepProperties. A GdsActionStepBase subclass is caught
		/// before the ActionStep test. IsSubclassOf excludes the type itself, so ConditionsStep,
		/// GdsActionStepBase or ActionStep themselves fall through to an empty name, which
		/// GetStepView turns into an EmptyResult.
		/// </summary>
		private static string GetView(Type type)
		{
			if (type == typeof(GdsConditionsStep) || type == typeof(BackofficeConditionsStep))
				return "ConditionsProperties";
			else if (type == typeof(StartStep) || type.IsSubclassOf(typeof(StartStep)))
				return (type == typeof(GdsStartStep) || type.IsSubclassOf(typeof(GdsStartStep)))
					? "GdsStartStepProperties"
					: "StartStepProperties";
			else if (type.IsSubclassOf(typeof(ConditionsStep)))
				return "ConditionsStepProperties";
			else if (type.IsSubclassOf(typeof(GdsActionStepBase)))
				return "GdsActionStepBaseProperties";
			else if (type.IsSubclassOf(typeof(ActionStep)))
				return "ActionStepProperties";
			else if (type == typeof(RepeatStep))
				return "RepeatStepProperties";
			else if (type == typeof(PauseStep))
				return "PauseStepProperties";
			else
				return string.Empty;
		}
	}
}
