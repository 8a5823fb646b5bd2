/*
 * Serves the lookup data that the scheme editing pages fetch as JSON: condition catalogues for
 * tickets, coupons and EMDs, SSR code descriptions, GDS queues and queue categories, active scheme
 * lists and the scheme tree, scheme check results, corporate cards, and blank entities of a
 * requested type. Every action carries a role authorization attribute. Several actions open a
 * DataContext labelled with a message describing the request, and the using declaration disposes
 * it when the action returns. The two queue actions share GetDefaultPcc, which falls back to the
 * PCC of the scheme's first GDS queue candidate selector when the request sends none. Results are
 * anonymous objects, so their property names are what the client reads.
 */
using System.Linq.Expressions;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.Settings.Data;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor;
using EVDEFEN.Travel.Processor.Conditions.EmdConditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using EVDEFEN.Travel.Processor.UI.Notifications;
using EVDEFEN.Travel.Processor.WF;
using EVDEFEN.Travel.Services.Agents.Data;
using EVDEFEN.Travel.Services.Schemes;
using EVDEFEN.Travel.Services.Schemes.Data;
using EVDEFEN.Travel.Services.Users;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Admin.Extensions;
using EVDEFEN.Web.Admin.Helpers;
using EVDEFEN.Web.Services.Helpers;
using EVDEFEN.Web.Admin.ViewModels.Distributions;
using EVDEFEN.Web.Services.CorporateCards;
using EVDEFEN.Web.Services.CorporateCards.Data;
using EVDEFEN.Web.Services.Processor.Data;
using EVDEFEN.Web.Services.SchemeStep;
using EVDEFEN.Web.Services.User;

namespace EVDEFEN.Web.Admin.Controllers;

public partial class PriceOptimizerSchemeApiController : BaseApiController
{
	[HttpGet]
	[AjaxRolesAuthorize(ApplicationUserRoleEnum.DistributionsAdmin, ApplicationUserRoleEnum.PriceOptimizerAdmin, ApplicationUserRoleEnum.MonitoringAdmin)]
	public ActionResult ConditionsInfo_Tickets()
	{
		// The condition list is loaded once and then passed to the grouping call, so the groups
		// are built from the same conditions that are returned.
		IList<ICondition> list = SchemeStepService.GetTicketConditions();
		ConditionGroup[] array = SchemeStepService.GetTicketConditionGroups(list);
		// The full type name of TicketNotCondition is returned under name next to the list.
		string name = typeof(TicketNotCondition).GetFullName();
		return Json(new { list, array, name });
	}

	[HttpGet]
	[AjaxRolesAuthorize(ApplicationUserRoleEnum.DistributionsAdmin, ApplicationUserRoleEnum.PriceOptimizerAdmin, ApplicationUserRoleEnum.MonitoringAdmin)]
	public ActionResult ConditionsInfo_Coupons()
	{
		IList<Travel.Processor.Conditions.TicketConditions.CouponCondition> ticketCouponConditions = SchemeStepService.GetTicketCouponConditions();
		string name = typeof(CouponNotCondition).GetFullName();
		return Json(new { list = ticketCouponConditions, name });
	}

	[HttpGet]
	[AjaxRolesAuthorize(ApplicationUserRoleEnum.DistributionsAdmin, ApplicationUserRoleEnum.PriceOptimizerAdmin, ApplicationUserRoleEnum.MonitoringAdmin)]
	public ActionResult ConditionsInfo_Emds()
	{
		IList<EmdCondition> emdConditions = SchemeStepService.GetEmdConditions();
		string name = typeof(EmdNotCondition).GetFullName();
		return Json(new { list = emdConditions, name });
	}

	[HttpGet]
	[AjaxRolesAuthorize(ApplicationUserRoleEnum.DistributionsAdmin, ApplicationUserRoleEnum.PriceOptimizerAdmin, ApplicationUserRoleEnum.MonitoringAdmin)]
	public ActionResult ConditionsInfo_EmdCoupons()
	{
		IList<Travel.Processor.Conditions.EmdConditions.CouponCondition> emdCouponConditions = SchemeStepService.GetEmdCouponConditions();
		// name carries the EmdNotCondition type name, the same value that ConditionsInfo_Emds
		// returns.
		string name = typeof(EmdNotCondition).GetFullName();
		return Json(new { list = emdCouponConditions, name });
	}

	[HttpPost]
	[AjaxRolesAuthorize(ApplicationUserRoleEnum.DistributionsAdmin)]
	public ActionResult SsrCodes_Autocomplete([FromForm] string query)
	{
		// The query is trimmed and upper-cased, and the match below is an ordinal prefix test on
		// Code. An input of "  ab" becomes "AB" and matches any code starting with "AB", but never
		// one stored as "ab".
		query = query.SafeTrim().ToSafeUpper();
		// An empty or blank query returns an empty list rather than every code.
		if (query.IsEmpty())
		{
			return Json(new { items = new List<SSRCodeDescription>() });
		}
		List<SSRCodeDescription> items = _rssDescriptions.Values.Where((SSRCodeDescription n) => n.Code.StartsWith(query, StringComparison.Ordinal)).ToList();
		return Json(new { items });
	}

	[HttpPost]
	[AjaxRolesAuthorize(ApplicationUserRoleEnum.DistributionsAdmin, ApplicationUserRoleEnum.MonitoringAdmin, ApplicationUserRoleEnum.OperationalMonitoringAdmin, ApplicationUserRoleEnum.DistributionChannelsAccount)]
	public ActionResult SsrCodes([FromForm] string ssrCodes)
	{
		// Keys are upper-case codes, which lets repeated codes in the input be skipped. For "xx,
		// XX," the trailing empty entry is dropped, "xx" is looked up and, if unknown, stored as
		// "XX" with "Unknown SSR code", and "XX" is then skipped as already present.
		Dictionary<string, string> ssrDictionary = new Dictionary<string, string>();
		using DataContext context = BaseApiController.GetDataContext($"SSR codes \"{ssrCodes}\" are requesting.");
		if (ssrCodes.IsNotEmpty())
		{
			List<string> list = (from n in ssrCodes.Split(',')
				select n.SafeTrim() into n
				where n.IsNotEmpty()
				select n).ToList();
			foreach (var item in list)
			{
				if (ssrDictionary.ContainsKey(item.ToSafeUpper()))
				{
					continue;
				}
				// Each distinct code costs one lookup through the request's DataContext. A found
				// description is keyed by its own Code rather than by the input text.
				SSRCodeDescription description = SSRCodeDescription.GetDescription(context, item);
				if (description != null)
				{
					ssrDictionary.Add(description.Code, description.Description);
				}
				else
				{
					ssrDictionary.Add(item.ToSafeUpper(), "Unknown SSR code");
				}
			}
		}
		return Json(new
		{
			items = (from n in ssrDictionary
				select new
				{
					code = n.Key,
					description = n.Value
				}).ToList()
		});
	}

	[HttpPost]
	[AjaxRolesAuthorize(ApplicationUserRoleEnum.DistributionsAdmin)]
	public ActionResult QueuesInfo([FromBody] QueuesInfoModel model)
	{
		using DataContext context = BaseApiController.GetDataContext($"Queues info of scheme \"{model.schemeId}\" is requesting (gdsType=\"{model.gdsType}\", pcc=\"{model.pcc}\").");
		// The context's cache use is set to read-only before the scheme is loaded.
		context.CacheUse = CacheUseHint.Readonly;
		GdsEnum gdsEnum = model.gdsType.Parse<GdsEnum>();
		// The scheme may be null here. The business context line uses scheme?.Name, and the PCC
		// fallback below runs only when a scheme was loaded.
		Scheme scheme = SchemeService.Load(model.schemeId, context);
		context.PushBusinessContext($"Getting queue info for scheme '{scheme?.Name}' with id '{model.schemeId}'. GDS: {gdsEnum}. {GdsSession.PccName(gdsEnum)}: {model.pcc}.");
		if (model.pcc.IsEmpty() && scheme != null)
		{
			model.pcc = GetDefaultPcc(scheme);
		}
		// With no PCC from the request or from the scheme, the action returns an empty list and
		// makes no GDS call.
		if (model.pcc.IsEmpty())
		{
			return Json(new
			{
				items = Array.Empty<GdsQueueInfo>()
			});
		}
		DataContext ctx = context;
		return Json(new
		{
			items = AsyncHelpers.RunSync(() => GdsSession.GetAllQueuesAsync(ctx, gdsEnum, model.pcc, CancellationToken.None)) ?? Array.Empty<GdsQueueInfo>()
		});
	}

	[HttpPost]
	[AjaxRolesAuthorize(ApplicationUserRoleEnum.DistributionsAdmin)]
	public ActionResult QueueCategoriesInfo([FromBody] QueueCategoriesInfoModel model)
	{
		using DataContext context = BaseApiController.GetDataContext($"Categories of queue \"{model.queueNumber}\" of scheme \"{model.schemeId}\" is requesting (gdsType=\"{model.gdsType}\", pcc=\"{model.pcc}\").");
		context.CacheUse = CacheUseHint.Readonly;
		GdsEnum gdsEnum = model.gdsType.Parse<GdsEnum>();
		Scheme scheme = SchemeService.Load(model.schemeId, context);
		context.PushBusinessContext($"Getting queue categories info for scheme '{scheme?.Name}' with id '{model.schemeId}'. GDS: {gdsEnum}. {GdsSession.PccName(gdsEnum)}: {model.pcc}. Queue number: {model.queueNumber}.");
		// The same PCC fallback as QueuesInfo is applied, and an empty PCC again returns an empty
		// list without a GDS call.
		if (model.pcc.IsEmpty() && scheme != null)
		{
			model.pcc = GetDefaultPcc(scheme);
		}
		if (model.pcc.IsEmpty())
		{
			return Json(new
			{
				queueCategories = Array.Empty<GdsQueueCategoryInfo>()
			});
		}
		DataContext ctx = context;
		// The categories array is returned as the GDS call gives it.
		GdsQueueCategoryInfo[] value = AsyncHelpers.RunSync(() => GdsSession.GetQueueCategoriesAsync(ctx, gdsEnum, model.pcc, model.queueNumber, CancellationToken.None));
		return Json(new
		{
			queueCategories = value
		});
	}

	/// <summary>
	/// An empty string comes back for a null scheme, null selectors, no GdsQueueCandidateSelector,
	/// or a null PCC. Otherwise the PCC of the first matching selector is used.
	/// </summary>
	private static string GetDefaultPcc(Scheme scheme)
	{
		if (scheme == null)
		{
			return string.Empty;
		}
		return scheme.CandidateSelectors?.OfType<GdsQueueCandidateSelector>().FirstOrDefault()?.PCC ?? string.Empty;
	}

	[HttpGet]
	[AjaxRolesAuthorize(ApplicationUserRoleEnum.DistributionsAdmin, ApplicationUserRoleEnum.PriceOptimizerAdmin, ApplicationUserRoleEnum.OperationalMonitoringAdmin)]
	public ActionResult GetActiveList(GdsEnum gdsType, SchemeMainItemEntity schemeEntity = SchemeMainItemEntity.None)
	{
		using DataContext context = BaseApiController.GetDataContext($"List of active schemes is requested (gds={gdsType}, entity={schemeEntity}).");
		// When schemeEntity is left at None, the service call receives None.
		SchemeListItem[] activeSchemeListItems = SchemeService.GetActiveSchemeListItems(context, gdsType, schemeEntity);
		return Json(new
		{
			items = activeSchemeListItems
		});
	}

	[HttpGet]
	[AjaxRolesAuthorize(ApplicationUserRoleEnum.DistributionsAdmin, ApplicationUserRoleEnum.PriceOptimizerAdmin, ApplicationUserRoleEnum.OperationalMonitoringAdmin)]
	public ActionResult GetAnotherSchemeList(string schemeMainItemType, bool mustHaveBooking, GdsEnum gdsType = GdsEnum.None)
	{
		string message = $"List of schemes for \"Process by another scheme\" is requested (schemeMainItemType={schemeMainItemType}, mustHaveBooking={mustHaveBooking}, gds={gdsType}).";
		using DataContext context = BaseApiController.GetDataContext(message);
		// Active schemes for the GDS are loaded first, then narrowed by the caller's main item
		// type. mustHaveBooking only matters in the GdsEmd case.
		SchemeListItem[] activeSchemeListItems = SchemeService.GetActiveSchemeListItems(context, gdsType);
		SchemeListItem[] items;
		// GdsBooking callers may choose booking, ticket or EMD schemes. GdsTicket callers may
		// choose ticket or booking schemes. GdsEmd callers get only EMD schemes unless
		// mustHaveBooking adds booking schemes. Any other type, including null, yields an empty
		// list.
		switch (schemeMainItemType)
		{
		case "GdsBooking":
			items = activeSchemeListItems.Where((SchemeListItem n) => n.MainItemTypeName is "GdsBooking" or "GdsTicket" or "GdsEmd").ToArray();
			break;
		case "GdsTicket":
			items = activeSchemeListItems.Where((SchemeListItem n) => n.MainItemTypeName is "GdsTicket" or "GdsBooking").ToArray();
			break;
		case "GdsEmd":
			items = ((!mustHaveBooking) ? activeSchemeListItems.Where((SchemeListItem n) => n.MainItemTypeName == "GdsEmd").ToArray() : activeSchemeListItems.Where((SchemeListItem n) => n.MainItemTypeName is "GdsEmd" or "GdsBooking").ToArray());
			break;
		default:
			items = Array.Empty<SchemeListItem>();
			break;
		}
		// The result is sorted by State descending, then by the GDS type's enum name as text
		// (alphabetical, not numeric), then by Name.
		items = (from n in items
			orderby n.State descending, n.GdsType.ToString(), n.Name
			select n).ToArray();
		return Json(new
		{
			items
		});
	}

	[HttpGet]
	[AjaxRolesAuthorize(ApplicationUserRoleEnum.MonitoringAdmin, ApplicationUserRoleEnum.PriceOptimizerAdmin, ApplicationUserRoleEnum.OperationalMonitoringAdmin)]
	public ActionResult GetTree(GdsEnum gdsType = GdsEnum.None, bool gdsSchemesOnly = false, bool documentSchemesOnly = false)
	{
		using DataContext context = BaseApiController.GetDataContext($"Scheme tree is requesting (gdsType=\"{gdsType}\", gdsSchemesOnly=\"{gdsSchemesOnly}\").");
		// The filters below stack, so each one further narrows the previous result.
		IQueryable<SchemeDto> queryable = SchemeService.GetDistinctActivatedSchemeList(context).AsQueryable();
		if (gdsType != GdsEnum.None)
		{
			// Schemes not related to a GDS survive this filter. With a given gdsType and
			// gdsSchemesOnly set, only GDS-related schemes of that type remain.
			queryable = from n in queryable
				where !n.GdsRelated || n.GdsType == gdsType
				select n;
		}
		if (gdsSchemesOnly)
		{
			queryable = from n in queryable
				where n.GdsRelated
				select n;
		}
		if (documentSchemesOnly)
		{
			// A scheme passes only when its main item type name equals the entity type name of
			// DocumentBooking or of DocumentSales.
			queryable = from n in queryable
				where SchemeMainItemEntity.DocumentBooking.GetEntityType().Name == n.MainItemTypeName || SchemeMainItemEntity.DocumentSales.GetEntityType().Name == n.MainItemTypeName
				select n;
		}
		// Folders come from GetList_Old and do not depend on any of the filters.
		IList<SchemeFolder> itemList = SchemeFolderHelper.GetList_Old();
		return Json(new
		{
			items = queryable.ToList(),
			folders = itemList
		});
	}

	[HttpGet]
	[AjaxRolesAuthorize(ApplicationUserRoleEnum.DistributionsAdmin, ApplicationUserRoleEnum.PriceOptimizerAdmin, ApplicationUserRoleEnum.MonitoringAdmin)]
	public async Task<ActionResult> CheckInfo(string schemeId)
	{
		using DataContext context = BaseApiController.GetDataContext($"Info of checking scheme \"{schemeId}\" is requesting.");
		// The scheme id goes through CheckSchemeId before the scheme is loaded.
		Travel.Helpers.SchemeHelper.CheckSchemeId(schemeId);
		Scheme scheme = SchemeService.GetScheme(context, schemeId);
		int? warningCount = scheme.WarningCount;
		int? errorCount = scheme.ErrorCount;
		// HTML is built only when CheckErrors is set; otherwise an empty string is returned. The
		// warning and error counts stay nullable and are passed through unchanged.
		string checkResultAsHtml = ((scheme.CheckErrors != null) ? (await GetCheckResultAsHtmlAsync(scheme, showInNewWindow: true).ConfigureAwait(continueOnCapturedContext: false)) : string.Empty);
		return Json(new
		{
			warningCount,
			errorCount,
			checkResultAsHtml
		});
	}

	[HttpPost]
	[AjaxRolesAuthorize(ApplicationUserRoleEnum.DistributionsAdmin)]
	public ActionResult Card([FromBody] CardModel model)
	{
		// Only these fields of the card wrapper are sent, nested under csResult.
		CorporateCardWrapper details = CorporateCardService.GetDetails(model.corporateCardId);
		var csResult = new
		{
			id = details.Id,
			name = details.Name,
			maskedNumber = details.MaskedNumber,
			description = details.Description,
			paymentRegistrationValues = details.PaymentRegistrationValues
		};
		return Json(new
		{
			csResult
		});
	}

	[HttpPost]
	[AjaxRolesAuthorize(ApplicationUserRoleEnum.DistributionsAdmin)]
	public ActionResult Cards()
	{
		IList<VCard.CorporateCard> list = CorporateCardService.GetList();
		return Json(new
		{
			csResults = list
		});
	}

	[HttpPost]
	[AjaxRolesAuthorize(ApplicationUserRoleEnum.DistributionsAdmin)]
	public ActionResult Cards_Info()
	{
		// This value is null when no default BackofficeAppConnector exists.
		List<FieldDescription> paymentRegistrationDescription = BackofficeAppConnector.Default?.PaymentRegistrationDescription;
		// The link is built only for users in the Sales role; everyone else gets null.
		string profileLink = (UserContext.Current.IsInRole(ApplicationUserRoleEnum.Sales) ? Url.CreateCorporateCard() : null);
		IList<VCard.CorporateCard> list = CorporateCardService.GetList();
		return Json(new
		{
			paymentRegistrationDescription,
			profileLink,
			corporateCards = list
		});
	}

	[HttpPost]
	[RolesAuthorize(ApplicationUserRoleEnum.DistributionsAdmin, ApplicationUserRoleEnum.Financier)]
	public ActionResult GetNewEntity([FromBody] GetNewEntityModel model)
	{
		// A missing body or an empty type name throws before CreateEntity is reached.
		if (model == null)
		{
			throw new ArgumentNullException("model");
		}
		if (model.type.IsEmpty())
		{
			throw new ArgumentNullException("type");
		}
		object entity = CreateEntity(model.type);
		return Json(new { entity });
	}

	[HttpPost]
	[RolesAuthorize(ApplicationUserRoleEnum.DistributionsAdmin, ApplicationUserRoleEnum.Financier)]
	public ActionResult GetNewEntityList([FromBody] GetNewEntityListModel model)
	{
		if (model == null)
		{
			throw new ArgumentNullException("model");
		}
		if (model.types == null)
		{
			throw new ArgumentNullException("types");
		}
		// One entity is created per requested type, in the same order. An empty types array yields
		// an empty list.
		List<object> list = new List<object>();
		for (int i = 0; i < model.types.Length; i++)
		{
			list.Add(CreateEntity(model.types[i]));
		}
		return Json(new
		{
			entities = list
		});
	}
}
