/*
 * Serves the JSON endpoints behind the carrier rules set editor, and the class-level attribute
 * opens them only to Staff-role Ajax callers. Each action opens a data context labelled with a log
 * message, calls CarrierRulesSetService for the lookup or change, and returns a typed JSON result
 * built from what comes back. Queries return list pages, tag indicators and editor payloads.
 * Commands create, update, enable, disable and delete sets, and most of them answer with a
 * redirect URL to the first resulting set. GetNewEntity hands the editor blank rule, result,
 * filter or condition objects to fill in.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using BelbeRix;
using BrivoLio;
using BrivoLio.Tags;
using BrivoLio.Settings;
using BrivoLio.BusinessObjects.Security;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor;
using EVDEFEN.Travel.Processor.Commissions;
using EVDEFEN.Travel.Services.Offices;
using EVDEFEN.Travel.Services.Offices.Data;
using EVDEFEN.Travel.Services.Carriers;
using EVDEFEN.Web.Services.Carriers;
using EVDEFEN.Travel.Services.Carriers.Data;
using EVDEFEN.Travel.Services.Commissions.Data;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Web.Services.User;
using EVDEFEN.Web.Services.Processor;
using EVDEFEN.Web.Services.Processor.Data;
using EVDEFEN.Web.Admin.Code;
using EVDEFEN.Web.Admin.Extensions;
using EVDEFEN.Web.Admin.Attributes;
using Microsoft.AspNetCore.Mvc;

namespace EVDEFEN.Web.Admin.Controllers
{
	[AjaxRolesAuthorize(ApplicationUserRoleEnum.Staff)]
	public class CarrierRulesSetApiController : BaseApiController
	{
		#region Members and constants

		/// <summary>
		/// This is the number of sets on each page in Index. Only the paged list uses it; the
		/// first/last list is fetched without a page.
		/// </summary>
		private const int RulesSetListPageSize = 25;

		#endregion

		#region Queries

		[HttpGet]
		public ActionResult Indicators()
		{
			// The context is not used inside the block. The indicator names come from the refund
			// ruleset tags in DashboardSettings and are sorted ascending.
			using (var context = GetDataContext("List of carrier rules set indicators is requesting."))
			{
				var indicators
					= DashboardSettings.RefundRulesetTags.Tags.Select(n => n.Name).OrderBy(n => n).ToList();

				return Json(new IndicatorsResult<List<string>>(indicators));
			}
		}

		[HttpGet]
		public ActionResult Index(string rulesType)
		{
			using (var context = GetDataContext("Carrier rules set list is requesting (rules type = \"" + rulesType + "\")."))
			{
				#region First last items

				// Both lists use the same search, sort field and direction from the request. This
				// list takes no page number, so RulesSetListPageSize does not limit its items.
				var firstLastRulesSets
					= CarrierRulesSetService.GetFirstLastList(
													context,
													rulesType,
													QueryParams.GetSearchQuery(Request),
													QueryParams.GetSortField(Request),
													QueryParams.GetIsDescending(Request));

				var firstLastItems = new List<CarrierRulesSetListItem>();
				firstLastRulesSets.ForEach(n => 
				{
					firstLastItems.Add(CarrierRulesSetListItem.Create(n, context));
				});

				#endregion

				#region Normal items

				// The total comes from GetList, so a client can work out the pages. For example,
				// 60 matching sets with a page size of 25 give pages of 25, 25 and 10.
				int totalCount;

				var rulesSets
					= CarrierRulesSetService.GetList(
												context,
												rulesType,
												QueryParams.GetSearchQuery(Request),
												QueryParams.GetSortField(Request),
												QueryParams.GetIsDescending(Request),
												QueryParams.GetPage(Request),
												RulesSetListPageSize,
												out totalCount);

				var normalItems = new List<CarrierRulesSetListItem>();
				rulesSets.ForEach(n =>
				{
					normalItems.Add(CarrierRulesSetListItem.Create(n, context));
				});

				#endregion

				// The result arguments go in this order: normal items, first/last items, total
				// count.
				return Json(new CarrierRulesSetListResult<List<CarrierRulesSetListItem>, List<CarrierRulesSetListItem>, int>(normalItems, firstLastItems, totalCount));
			}
		}

		[HttpPost]
		public ActionResult New([FromBody]NewModel model)
		{
			if (model == null)
				throw new ArgumentNullException("model");

			if (model.fullRuleType.IsEmpty())
				throw new ArgumentNullException("fullRuleType");

			// Any non-empty cloneRulesSetId makes this a clone, and the copy is made under the
			// current user's full name. Otherwise a blank set is built from fullRuleType alone.
			// fullRuleType is required in both cases.
			var isClone = model.cloneRulesSetId.IsNotEmpty();

			using (var context = GetDataContext($"New carrier rules set is requesting (fullRuleType = \"{model.fullRuleType}\", cloneRulesSetId = \"{model.cloneRulesSetId}\")."))
			{
				var rulesSet
					= isClone
							? CarrierRulesSetService.GetClone(model.cloneRulesSetId, UserContext.Current.GetFullName(), context)
							: CarrierRulesSetService.GetNew(model.fullRuleType);
	
				return GetDetails(rulesSet, isClone, context);
			}
		}

		[HttpPost]
		public ActionResult Details([FromRoute]string id)
		{
			if (id.IsEmpty())
				throw new ArgumentNullException("rulesSetId");

			using (var context = GetDataContext("Carrier rules set \"" + id + "\" is requesting."))
			{
				var rulesSet = CarrierRulesSetService.GetDetails(id, context, false);
				return GetDetails(rulesSet, false, context);
			}
		}

		#endregion

		#region Utility

		/// <summary>
		/// Builds the editor payload that New and Details share. It holds the set serialized to
		/// JSON, the IATA and carrier suggestions taken from the set's list item, the condition
		/// groups allowed for the full name of its rule type, that rule type's invert condition
		/// class, and the isClone flag passed through unchanged.
		/// </summary>
		private ActionResult GetDetails(CarrierRulesSet rulesSet, bool isClone, DataContext context)
		{
			var json = rulesSet.ObjectToJson();

			var cril = CarrierRulesSetListItem.Create(rulesSet, context);
			var conditions = CarrierRulesSetService.GetAllowedConditions(rulesSet.RuleType.GetFullName());
			var conditionGroups = ProcessorService.GetTicketConditionGroups(conditions);
			var rulesInvertClass = CarrierRulesSetService.GetInvertConditionClass(rulesSet.RuleType.GetFullName());

			return Json(new CarrierRulesSetEditorResult<string, IList<IATASuggestion>, CarrierSuggestion, ConditionGroup[], string, bool>(json, cril.IATASuggestions, cril.CarrierSuggestion, conditionGroups, rulesInvertClass, isClone));
		}

		#endregion

		#region Commands

		[HttpPost]
		[ValidateJson]
		public ActionResult Create([FromBody]CreateModel model)
		{
			if (model == null)
				throw new ArgumentNullException("model");

			if (model.rulesSetJson.IsEmpty())
				throw new ArgumentNullException("rulesSetJson");

			using (var context = GetDataContext("Carrier rules set is creating (json is \"" + model.rulesSetJson + "\")."))
			{
				// Create can return several rules sets, along with the runtime Type used to build
				// the redirect. The redirect points at the first set, or is empty when none came
				// back, and the service message is returned in both cases.
				var rules = CarrierRulesSetService.Create(model.rulesSetJson, UserContext.Current.GetFullName(), context, out string message, out Type type);

				var redirectUrl = rules.Any() ? Url.RulesSet(rules[0].Id, type) : string.Empty;

				return Json(new RedirectWithMessageResult<string, string>(redirectUrl, message));
			}
		}

		[HttpPost]
		[ValidateJson]
		public ActionResult Update([FromRoute]string id, [FromBody]UpdateModel model)
		{
			if (model == null)
				throw new ArgumentNullException("model");

			if (model.rulesSetJson.IsEmpty())
				throw new ArgumentNullException("rulesSetJson");

			using (var context = GetDataContext("Carrier rules set \"" + id + "\" is updating."))
			{
				// The route id only labels the log message; the set to update is taken from
				// rulesSetJson.
				var rules = CarrierRulesSetService.Update(model.rulesSetJson, UserContext.Current.GetFullName(), context, out Type type);

				var redirectUrl = rules.Any() ? Url.RulesSet(rules[0].Id, type) : string.Empty;

				return Json(new RedirectUrlResult<string>(redirectUrl));
			}
		}

		[HttpPost]
		public ActionResult Enable([FromRoute]string id)
		{
			if (id.IsEmpty())
				throw new ArgumentNullException("id");

			using (var context = GetDataContext("Carrier rules set \"" + id + "\" is enabling."))
			{
				// Enable returns the affected sets in the same way as Update, so the client is
				// sent to the first one.
				var rules = CarrierRulesSetService.Enable(id, UserContext.Current.GetFullName(), context, out Type type);

				var redirectUrl = rules.Any() ? Url.RulesSet(rules[0].Id, type) : string.Empty;

				return Json(new RedirectUrlResult<string>(redirectUrl));
			}
		}

		[HttpPost]
		public ActionResult Disable([FromRoute]string id)
		{
			if (id.IsEmpty())
				throw new ArgumentNullException("id");

			using (var context = GetDataContext("Carrier rules set \"" + id + "\" is disabling."))
			{
				// Unlike Enable, Disable and Delete return nothing to redirect to, so the client
				// gets an empty JSON result.
				CarrierRulesSetService.Disable(id, context);
				return Json(new EmptyJsonResult());
			}
		}

		[HttpPost]
		public ActionResult Delete([FromRoute]string id)
		{
			if (id.IsEmpty())
				throw new ArgumentNullException("id");

			using (var context = GetDataContext("Carrier rules set \"" + id + "\" is deleting."))
			{
				CarrierRulesSetService.Delete(id, context);
				return Json(new EmptyJsonResult());
			}
		}

		#endregion

		#region Utility

		[HttpPost]
		public ActionResult GetNewEntity([FromBody]GetNewEntityModel model)
		{
			if (model == null)
				throw new ArgumentNullException("model");

			if (model.type.IsEmpty())
				throw new ArgumentNullException("type");

			object entity;

			// Type names are matched case-insensitively; any name not listed here, of a condition or
			// rule type, is handed to ProcessorService.CreateModel.
			switch (model.type.ToLower())
			{
				case "commissionrule":
					entity = new CommissionRule();
					break;
				case "refundrule":
					// A new refund rule starts with one non-refundable result for each possible
					// GDS type, added in order of the types' string names, so the editor lists
					// every GDS.
					var refundableTicketRule = new RefundableTicketRule(true);
					var gdsesSorted = GdsBackendBase.PossibleGdsTypes.OrderBy(n => n.ToString()).ToArray();

					foreach (var item in gdsesSorted)
					{
						refundableTicketRule.RefundableResults.Add(item, new CarrierRulesRefundableResult(false));
					}

					entity = refundableTicketRule;
					break;
				case "refundruleresult":
					var result = new CarrierRulesRefundableResult(false);

					entity = result;
					break;
				case "filter":
					entity = new Filter();
					break;
				default:
					// The name is passed on as posted, not lower-cased, together with
					// typeof(ICondition) and typeof(Rule).
					entity = ProcessorService.CreateModel(model.type, typeof(ICondition), typeof(Rule));
					break;
			}

			return Json(new NewEntityResult<Object>(entity));
		}

		/// <summary>
		/// fullRuleType is required. cloneRulesSetId is optional, and a non-empty value makes New
		/// clone the set.
		/// </summary>
		public class NewModel
		{
			public string fullRuleType { get; set; }
			public string cloneRulesSetId { get; set; }
		}

		public class CreateModel
		{
			public string rulesSetJson { get; set; }
		}

		public class UpdateModel
		{
			public string rulesSetJson { get; set; }
		}

		public class GetNewEntityModel
		{
			public string type { get; set; }
		}

		#endregion
	}
}
