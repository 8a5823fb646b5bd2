/*
 * Serves the JSON endpoints behind the administration pages: users, system settings, carriers,
 * commission entities, places and locations, corporate cards, GDS offices, autocomplete lookups,
 * e-mail templates, countries, report subscribers, unused tickets and currencies. Each action is
 * marked with AjaxRolesAuthorize. Most open a data context described by a request message, call
 * static services with it, and return an anonymous object through Json. Per-user state comes from
 * UserContext.Current: the login, the roles, and settings such as page sizes, unused-ticket
 * filters and the unused-ticket selection. Template previews flow from Templates_Preview through
 * GetPreviewAsync into the HTML, plain-text and PDF helpers, which share the EMAIL_IS_EMPTY
 * marker.
 */
using JetBrains.Annotations;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using NodaTimeHelper;
using Serilog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using BrivoLio;
using BrivoLio.Extensions;
using BrivoLio.Services.Data;
using BrivoLio.Services.EmailTemplates;
using BrivoLio.Services.EmailTemplates.Data;
using BrivoLio.Services.Folders.Data;
using BrivoLio.Services.Templates.Data;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Mail;
using EVDEFEN.Processor.WF;
using EVDEFEN.Reports.V2.DataFabric;
using EVDEFEN.Security.Extensions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Geonames;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Processor.Commissions;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using EVDEFEN.Travel.Services.Carriers;
using EVDEFEN.Travel.Services.Carriers.Data;
using EVDEFEN.Travel.Services.Comments;
using EVDEFEN.Travel.Services.Countries;
using EVDEFEN.Travel.Services.Gds;
using EVDEFEN.Travel.Services.Offices;
using EVDEFEN.Travel.Services.Offices.Data;
using EVDEFEN.Travel.Services.Schemes;
using EVDEFEN.Travel.Services.Tickets;
using EVDEFEN.Travel.Services.UnusedTickets;
using EVDEFEN.Travel.Services.UnusedTickets.Data;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Admin.Code;
using EVDEFEN.Web.Admin.Extensions;
using EVDEFEN.Web.Admin.Services.Administration;
using EVDEFEN.Web.Services.Administration.Data;
using EVDEFEN.Web.Services.Calendar;
using EVDEFEN.Web.Services.Carriers.Data;
using EVDEFEN.Web.Services.CorporateCards;
using EVDEFEN.Web.Services.CorporateCards.Data;
using EVDEFEN.Web.Services.Data;
using EVDEFEN.Web.Services.Helpers;
using EVDEFEN.Web.Services.Journal;
using EVDEFEN.Web.Services.Offices;
using EVDEFEN.Web.Services.Offices.Data;
using EVDEFEN.Web.Services.Places;
using EVDEFEN.Web.Services.Places.Data;
using EVDEFEN.Web.Services.Processor;
using EVDEFEN.Web.Services.SchemeStep;
using EVDEFEN.Web.Services.Settings;
using EVDEFEN.Web.Services.Settings.Data;
using EVDEFEN.Web.Services.User;
using EVDEFEN.Web.TravelAdmin.Services.Users;
using VCard;
using UserSettings = EVDEFEN.Web.Services.User.UserSettings;

namespace EVDEFEN.Web.Admin.Controllers
{
	/// <summary>
	/// Controller whose actions answer with JSON built from anonymous objects. It relies on
	/// inherited members such as GetDataContext, Json, JsonValidationError and Url, and on static
	/// services that receive the opened context when they need one. The nested *Model classes
	/// describe request bodies, and their property names are the field names the JSON body binds
	/// to.
	/// </summary>
	public class AdministrationApiController : BaseApiController
	{
		/// <summary>
		/// User service supplied by dependency injection. Only Offices_Details uses it; the other
		/// user lookups resolve IUserService from a fresh scope obtained through ServiceActivator.
		/// </summary>
		private readonly IUserService _userService;
		/// <summary>
		/// Marker text that GetHtmlPreview writes into an empty HTML preview. GetPreviewAsync
		/// searches for the same text to decide whether to skip the plain-text conversion, so both
		/// must use this constant.
		/// </summary>
		private const string EMAIL_IS_EMPTY = "E-mail content is empty.";

		/// <summary>
		/// The [NotNull] annotation documents the expectation only; the constructor stores the
		/// value without checking it.
		/// </summary>
		public AdministrationApiController([NotNull] IUserService userService)
			=> _userService = userService;


		#region Users

		/// <summary>
		/// Returns one page of users for the list screen. The user type, search text, sort field,
		/// direction and page number come from the query string, and the page size comes from the
		/// current user's settings. The current user's Id is returned with the page, looked up by
		/// login through a scoped IUserService.
		/// </summary>
		[HttpGet]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.USER_MANAGER)]
		public ActionResult Users()
		{
			using (var context = GetDataContext("List of users are requesting.", false))
			{
				using (var scope = ServiceActivator.GetScope())
				{
					var userService = scope.ServiceProvider.GetService<IUserService>();
					var users = AdministrationService.GetUserDtoList(
						QueryParams.GetUserType(Request),
						QueryParams.GetSearchQuery(Request),
						QueryParams.GetSortField(Request),
						QueryParams.GetIsDescending(Request),
						QueryParams.GetPage(Request),
						UserContext.Current.GetSettings().UserListPageSize,
						out var totalItemCount);

					// GetUserByLogin uses the same context opened above, and its result is
					// dereferenced directly, so the current login has to resolve to a user here.
					var user = userService.GetUserByLogin(UserContext.Current.UserName, context);

					return Json(
						new
						{
							Collection = users,
							TotalItemCount = totalItemCount,
							CurrentUserId = user.Id
						});
				}
			}
		}

		/// <summary>
		/// Returns every user of the requested type as one list: no search text, sorted by name
		/// ascending, page 1 with int.MaxValue as the page size so paging never cuts the result.
		/// The total count is discarded.
		/// </summary>
		[HttpGet]
		[AjaxRolesAuthorize]
		public IList<UserDto> Users_All()
		{
			using (var context = GetDataContext("List of all users are requesting."))
			{
				var users = AdministrationService.GetUserDtoList(QueryParams.GetUserType(Request), null, "name",
					false, 1, int.MaxValue,
					out _);
				return users;
			}
		}

		/// <summary>
		/// Bundles what the user edit form needs in one response: the user's DTO, the roles that
		/// may be assigned, and the available cultures.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.USER_MANAGER)]
		public ActionResult Users_Details([FromRoute] string id)
		{
			var userDto = AdministrationService.GetUserDto(id);
			var roles = AdministrationService.GetAllowedRoles();
			var cultures = AdministrationService.GetAllCultures();

			return Json(new
			{
				User = userDto,
				Roles = roles,
				Cultures = cultures
			});
		}

		/// <summary>
		/// Returns only the assignable roles, the same list Users_Details includes.
		/// </summary>
		[HttpGet]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.USER_MANAGER)]
		public ActionResult Roles()
		{
			var roles = AdministrationService.GetAllowedRoles();
			return Json(new { Roles = roles });
		}

		/// <summary>
		/// Returns only the culture list, the same one Users_Details includes.
		/// </summary>
		[HttpGet]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.USER_MANAGER)]
		public ActionResult Cultures()
		{
			var cultures = AdministrationService.GetAllCultures();
			return Json(new { Cultures = cultures });
		}

		/// <summary>
		/// Creates a user from the posted DTO. A null result from CreateUser is reported as a
		/// validation error rather than an exception, and nothing is logged in that case.
		/// </summary>
		[HttpPost]
		[ValidateJson]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.USER_MANAGER)]
		public ActionResult Users_Create([FromBody] UserDto userDto)
		{
			var user = AdministrationService.CreateUser(userDto);
			if (user == null)
				return JsonValidationError("Unable to create new user.");

			// The audit entry goes to the WebAccount source context. Roles are joined with commas,
			// so ["ADMIN","SYSTEM"] is logged as "ADMIN,SYSTEM", and an empty or missing role list
			// is logged as null.
			Log.ForContext("SourceContext", "WebAccount").Information(
				"New user {UserName} successfully created by administrator {AdminName} from {Address}. User roles: {UserRoles}",
				userDto.Login, UserContext.Current.UserName, Request.Host, userDto.Roles?.Count > 0 ? string.Join(",", userDto.Roles) : null);

			return Json(new { UserId = user.Id });
		}

		[HttpPost]
		[ValidateJson]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.USER_MANAGER)]
		public ActionResult Users_Update([FromBody] UserDto user)
		{
			// UpdateUser reports which roles were added and which were removed. The audit entry is
			// written only when at least one of the two arrays is non-empty, so saving a user
			// without role changes leaves no WebAccount entry.
			AdministrationService.UpdateUser(user, true, out var addedRoles, out var deletedRoles);
			if ((addedRoles?.Length > 0) ||
			    (deletedRoles?.Length > 0))
				Log.ForContext("SourceContext", "WebAccount").Information(
					"User roles {UserName} successfully updated by administrator {AdminName} from {Address}. Added roles: {AddedRoles}. Deleted roles: {DeletedRoles}",
					user.Login,
					UserContext.Current.UserName,
					Request.Host,
					addedRoles?.Length > 0 ? string.Join(",", addedRoles) : null,
					deletedRoles?.Length > 0 ? string.Join(",", deletedRoles) : null);

			return Json(new { });
		}

		/// <summary>
		/// Deletes a user by route id. The current user is resolved first so that an administrator
		/// cannot delete their own account.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.USER_MANAGER)]
		public ActionResult Users_Delete([FromRoute] string id)
		{
			using (var context = GetDataContext("Deleting of \"" + id + "\" user is requesting."))
			{
				using (var scope = ServiceActivator.GetScope())
				{
					var userService = scope.ServiceProvider.GetService<IUserService>();
					var user = userService.GetUserByLogin(UserContext.Current.UserName, context);
					// When the route id equals the caller's own Id, an exception is thrown and
					// DeleteUser is never reached.
					if (user.Id == id)
						throw new Exception("Unable to delete itself.");

					// DeleteUser hands back the login of the removed user. That login is what the
					// audit entry records, because the route only carries the id.
					AdministrationService.DeleteUser(id, out var deletedUserName);
					Log.ForContext("SourceContext", "WebAccount").Information(
						"Successful deletion of user {UserName}  by administrator {AdminName} from {Address}.",
						deletedUserName, UserContext.Current.UserName, Request.Host);

					return Json(new { });
				}
			}
		}

		[HttpPost]
		[ValidateJson]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.USER_MANAGER)]
		public ActionResult Users_ChangePassword([FromBody] NewPassword newPassword)
		{
			string userName;
			// ForceValidateOldPassword selects between the two ChangePassword overloads. When it
			// is set, the old version is passed as well; otherwise only the new version is passed.
			// Both overloads return the affected login for the log entry.
			if (newPassword.ForceValidateOldPassword)
				AdministrationService.ChangePassword
					(newPassword.UserId, newPassword.OldVersion, newPassword.NewVersion, out userName);
			else
				AdministrationService.ChangePassword
					(newPassword.UserId, newPassword.NewVersion, out userName);

			// Unlike the other WebAccount entries, this one also attaches the administrator's
			// login as the Identity property.
			Log.ForContext("SourceContext", "WebAccount").ForContext("Identity", UserContext.Current.UserName)
				.Information(
					"Successful password change by administrator {AdminName} from {Address} for user {UserName}.",
					UserContext.Current.UserName, Request.Host, userName);

			return Json(new { });
		}

		#endregion Users


		#region Settings

		/// <summary>
		/// Request body for Settings. settingsType selects which set of categories SettingsService
		/// returns for the current roles.
		/// </summary>
		public class Settings_SettingsModel
		{
			public string settingsType { get; set; }
		}

		/// <summary>
		/// Builds the settings screen: the categories visible to the current roles, plus lookup
		/// lists for the editors. Groups are loaded only for the first category; the groups of the
		/// other categories are available through Settings_Category. The response is serialised
		/// with TypeNameHandling.None.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.SYSTEM)]
		public ActionResult Settings([FromBody] Settings_SettingsModel model)
		{
			using (var context = GetDataContext("Get settings properties."))
			{
				var roles = UserContext.Current.GetRoles();
				var categories = SettingsService.GetCategories(model.settingsType, roles).ToList();
				if (categories.Any())
				{
					var firstCategory = categories.First();

					firstCategory.Groups = SettingsService.GetCategoryGroups(firstCategory.Key, roles, context);

					// An extra EmailBranding category is inserted right after the Email category,
					// or at position 1 when there is no Email category. For [General, Email, Gds]
					// the index is 1, so it is inserted at 2, giving [General, Email,
					// EmailBranding, Gds]. Position 1 is always valid here, because the list has
					// at least one item inside this branch.
					var index = categories.FindIndex(n => n.Key.EqualsIgnoreCase(nameof(SettingsExtendedAttribute.SettingsCategory.Email)));
					categories.Insert(index == -1 ? 1 : (index + 1),
						new SettingsCategory { Key = nameof(SettingsExtendedAttribute.SettingsCategory.EmailBranding), Title = "E-mail Branding" });
				}

				// GDS operation types become name/label pairs, sorted by the human-readable label
				// rather than by enum order.
				var gdsOperationTypeList = Enum.GetValues(typeof(GdsOperationType))
					.Cast<GdsOperationType>()
					.Select(n => new KeyValuePair<string, string>(n.ToString(), n.ToHumanString()))
					.OrderBy(n => n.Value)
					.ToArray();

				// Carrier code types keep enum order and use lower-cased labels.
				var carrierCodeTypeList = Enum.GetValues(typeof(CarrierCodeTypeEnum))
					.Cast<CarrierCodeTypeEnum>()
					.Select(n => new KeyValuePair<string, string>(n.ToString(), n.ToHumanString().ToLower()))
					.ToList();
				// An extra OneFrom entry, labelled from GlobalStrings, is inserted as the second
				// item after the list was built from the enum. The list therefore holds one more
				// entry than the enum has values.
				carrierCodeTypeList.Insert(1, new KeyValuePair<string, string>(CarrierCodeTypeEnum.OneFrom.ToString(), GlobalStrings.CarrierCodeTypeEnum_OneFrom));

				// E-mail types leave out None and are sorted by their lower-cased label.
				var emailTypeList = Enum.GetValues(typeof(EmailTypeEnum))
					.Cast<EmailTypeEnum>()
					.Where(n => n != EmailTypeEnum.None)
					.Select(n => new KeyValuePair<string, string>(n.ToString(), n.ToHumanString().ToLower()))
					.OrderBy(n => n.Value)
					.ToArray();

				// Sent to the client as a separate list; Other is its only member.
				var excludedEmailTypes = new[] { EmailTypeEnum.Other };

				var suppertedCultures = SupportedCulture.GetSupportedCultures();

				var schemeList = SchemeService.GetActiveSchemeListItems(context);
				var gdsTypes = GdsBackendBase.PossibleGdsTypes;

				return Json(
					new
					{
						Categories = categories,
						GdsOperationTypeList = gdsOperationTypeList,
						CarrierCodeTypeList = carrierCodeTypeList,
						EmailTypeList = emailTypeList,
						ExcludedEmailTypes = excludedEmailTypes,
						SupportedCultures = suppertedCultures,
						SchemeList = schemeList,
						GdsTypes = gdsTypes
					}, TypeNameHandling.None);
			}
		}

		/// <summary>
		/// Request body for Settings_Category, naming the category whose groups are wanted.
		/// </summary>
		public class Settings_CategoryModel
		{
			public string categoryKey { get; set; }
		}

		/// <summary>
		/// Returns the groups of any one category, filtered by the current user's roles. Settings
		/// fills only the first category's groups itself.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.SYSTEM)]
		public ActionResult Settings_Category([FromBody] Settings_CategoryModel model)
		{
			using (var context = GetDataContext("Settings category \"" + model.categoryKey + "\" is requesting."))
			{
				var groups = SettingsService.GetCategoryGroups(model.categoryKey, UserContext.Current.GetRoles(), context);
				return Json(new { Groups = groups }, TypeNameHandling.None);
			}
		}

		/// <summary>
		/// Reads one setting by name and class. When either name or className is empty, the value
		/// is an empty string and no lookup is made. The link to the setting's group page is built
		/// only for users with the SYSTEM role, and only when both categoryName and groupName are
		/// given; otherwise it is an empty string.
		/// </summary>
		[HttpGet]
		[AjaxRolesAuthorize]
		public ActionResult Setting(string name, string className, [CanBeNull] string categoryName, [CanBeNull] string groupName)
		{
			var value = !name.IsNotEmpty() || !className.IsNotEmpty()
				? (object)string.Empty
				: SettingsService.GetSetting(name, className);

			var settingsGroup = !UserContext.Current.IsInRole(ApplicationUserRoleEnum.SYSTEM) || 
			                    !categoryName.IsNotEmpty() || 
			                    !groupName.IsNotEmpty() 
				? string.Empty
				: Url.SettingsGroup(categoryName, groupName);

			return Json(new { Value = value, SettingsGroup = settingsGroup });
		}

		/// <summary>
		/// The value is posted as a string together with the class name, and SetSetting receives
		/// all three unchanged.
		/// </summary>
		public class Settings_SettingModel
		{
			public string name { get; set; }
			public string value { get; set; }
			public string className { get; set; }
		}

		/// <summary>
		/// Stores a setting on behalf of the current login and returns whatever SetSetting hands
		/// back as ResValue.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.SYSTEM)]
		public ActionResult Setting([FromBody] Settings_SettingModel model)
		{
			using (var context = GetDataContext("Updating of setting \"" + model.name + "\" is requesting."))
			{
				var resValue = SettingsService.SetSetting(model.name, model.value, model.className, UserContext.Current.UserName, context);
				return Json(new { ResValue = resValue });
			}
		}

		public class Settings_TimeZonesModel
		{
			public string search { get; set; }
		}

		/// <summary>
		/// An empty search returns every IANA time zone. Otherwise the list is filtered by a
		/// case-insensitive substring match, so "paris" keeps "Europe/Paris". Unlike
		/// Places_Details, this list is not sorted.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.SYSTEM)]
		public ActionResult Settings_TimeZones([FromBody] Settings_TimeZonesModel model)
		{
			var timeZones = model.search.IsEmpty()
				? TZ.GetAllIanaTimezones().ToList()
				: TZ.GetAllIanaTimezones().Where(n => n.IndexOf(model.search, StringComparison.InvariantCultureIgnoreCase) >= 0).ToList();

			return Json(new { TimeZones = timeZones });
		}

		#endregion Settings


		#region Carriers

		/// <summary>
		/// Returns an empty carrier filter and the carrier tags from the dashboard settings. A data
		/// context is opened around these reads, although neither call is given it.
		/// </summary>
		[HttpGet]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.SYSTEM)]
		public ActionResult Carriers_Settings()
		{
			using (GetDataContext("Carrier settings are requesting."))
			{
				var filter = CarrierFilter.GetEmpty();
				var carrierTags = DashboardSettings.CarrierTags.Tags;
				return Json(new { Filter = filter, CarrierTags = carrierTags });
			}
		}

		/// <summary>
		/// Body of a carrier list request. filter is required, search may be null, and page numbers
		/// start at 1.
		/// </summary>
		public class Carriers_CarriersModel
		{
			public CarrierFilter filter { get; set; }
			[CanBeNull] public string search { get; set; }
			public string sort { get; set; }
			public bool desc { get; set; }
			public int page { get; set; }
		}

		/// <summary>
		/// Returns one page of carriers. A null model or filter throws NullReferenceException
		/// before any data access. The search text is URL-decoded, with null becoming empty; a page
		/// below 1 becomes 1; and the page size comes from the user's settings.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.SYSTEM)]
		public async Task<ActionResult> Carriers([FromBody] Carriers_CarriersModel model, CancellationToken ct)
		{
			if (model == null) throw new NullReferenceException(nameof(model));
			if (model.filter == null) throw new NullReferenceException(nameof(model.filter));

			model.search = HttpUtility.UrlDecode(model.search ?? string.Empty);

			if (model.page < 1)
				model.page = 1;

			var pageSize = UserContext.Current.GetSettings().CarrierListPageSize;

			await using (var context = GetDataContext("Carriers are requesting."))
			{
				var pageItems = await CarrierService.GetListAsync(model.filter, model.search, model.sort, model.desc, model.page, pageSize, context, ct).ConfigureAwait(false);

				// LastChangedBy holds logins. The distinct non-empty ones are collected so that
				// all names are resolved in a single GetUserNames call rather than one call per
				// row.
				var userLoginList = pageItems.Items.Where(n => n.LastChangedBy.IsNotEmpty()).Select(n => n.LastChangedBy).Distinct().ToList();

				using (var scope = ServiceActivator.GetScope())
				{
					var userService = scope.ServiceProvider.GetService<IUserService>();

					var userNames = userService.GetUserNames(userLoginList, context);
					// Each login found in the map is replaced in place by the full name; logins
					// with no match stay as they are. For example, rows changed by a known "u1"
					// and an unknown "old" end up showing u1's full name and "old".
					foreach (var carrierListItem in pageItems.Items)
					{
						if (carrierListItem.LastChangedBy.IsNotEmpty() && userNames.TryGetValue(carrierListItem.LastChangedBy, out var fullName))
							carrierListItem.LastChangedBy = fullName;
					}

					return Json(new { Items = pageItems.Items, Total = pageItems.TotalCount });
				}
			}
		}

		/// <summary>
		/// The carrier travels as a JSON string inside the body and is deserialised into CarrierDto
		/// by Carriers_Create.
		/// </summary>
		public class Carriers_CreateModel
		{
			public string CarrierJson { get; set; }
		}

		/// <summary>
		/// Same shape as the create model; Carriers_Update deserialises CarrierJson into CarrierDto
		/// and additionally requires an Id.
		/// </summary>
		public class Carriers_UpdateModel
		{
			public string CarrierJson { get; set; }
		}

		/// <summary>
		/// The new-carrier form reuses Carriers_Details with an empty id, which makes it call
		/// CarrierService.GetNew instead of reading a stored carrier.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.SYSTEM)]
		public ActionResult Carriers_New()
		{
			return Carriers_Details(string.Empty);
		}

		/// <summary>
		/// Returns a carrier, either stored or new for an empty id, together with every list its
		/// edit form draws on. These are the card types, GDS types, carrier tags, the GDS responses
		/// that need a changed issuing carrier, the ticket condition tree, the headquarters place,
		/// and two refund penalty settings.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.SYSTEM)]
		public ActionResult Carriers_Details([FromRoute] string id)
		{
			using (var context = GetDataContext("Carrier \"" + id + "\" are requesting."))
			{
				var carrier = id.IsEmpty()
					? CarrierService.GetNew()
					: CarrierService.GetDetails(id, context);

				var creditCardTypeList = new List<string>();
				// Only enum values with exactly one bit set are offered. Values 1, 2 and 4 are
				// kept, while 0 (no bits) and a combined value such as 3 (two bits) are skipped,
				// so the list holds single card types only.
				foreach (CreditCardTypeEnum creditCardType in Enum.GetValues(typeof(CreditCardTypeEnum)))
				{
					if (BitOperations.PopCount((uint)creditCardType) == 1)
						creditCardTypeList.Add(creditCardType.ToString());
				}

				var gdsTypeList = GdsBackendBase.PossibleGdsTypes
					.OrderBy(n => n.ToString())
					.ToList();

				var carrierTags = DashboardSettings.CarrierTags.Tags
					.OrderBy(n => n.Name)
					.ToArray();

				var responsesNeedChangeIssuingCarrier = GdsService.GetResponsesNeedChangeIssuingCarrierList();

				var conditions = SchemeStepService.GetTicketConditions();
				var group = SchemeStepService.GetTicketConditionGroups(conditions);
				var ticketNotConditionFullName = typeof(TicketNotCondition).GetFullName();

				// The headquarters place stays null when the carrier has no city code or FindCity
				// finds nothing. Otherwise it carries the city's IATA code, country name and
				// English city name.
				object headQuarterPlace = null;
				if (carrier.HeadQuarterCityCode.IsNotEmpty())
				{
					var city = Place.FindCity(context, carrier.HeadQuarterCityCode);
					if (city != null)
						headQuarterPlace = new { City = city.IataCode, Country = city.CountryName, City2 = city.EnglishName };
				}
				
				return Json(new
				{
					Carrier = carrier,
					CreditCardTypeList = creditCardTypeList,
					GdsTypeList = gdsTypeList,
					CarrierTags = carrierTags,
					ResponsesNeedChangeIssuingCarrier = responsesNeedChangeIssuingCarrier,
					RootCategory = group,
					TicketNotConditionFullName = ticketNotConditionFullName,
					HeadQuarterPlace = headQuarterPlace,
					RefundPenaltyConversionDate = GDSCommonSettings.RefundPenaltyConversionDate,
					RefundPenaltyConversionType = GDSCommonSettings.RefundPenaltyConversionType
				});
			}
		}

		/// <summary>
		/// Deserialises the carrier JSON and creates the carrier under the current login. Unlike
		/// Carriers_Update, it does not require an Id. Responds with the carrier list URL.
		/// </summary>
		[HttpPost]
		[ValidateJson]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.SYSTEM)]
		public ActionResult Carriers_Create([FromBody] Carriers_CreateModel model)
		{
			if (model == null) throw new ArgumentNullException(nameof(model));
			if (model.CarrierJson.IsEmpty()) throw new ArgumentNullException(nameof(model.CarrierJson));

			var carrier = model.CarrierJson.JsonToObject<CarrierDto>();
			CarrierService.CreateCarrier(carrier, UserContext.Current.UserName);

			return Json(new { Url = Url.Carriers() });
		}

		[HttpPost]
		[ValidateJson]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.SYSTEM)]
		public ActionResult Carriers_Update([FromBody] Carriers_UpdateModel model)
		{
			if (model == null) throw new ArgumentNullException(nameof(model));
			if (model.CarrierJson.IsEmpty()) throw new ArgumentNullException(nameof(model.CarrierJson));

			var carrier = model.CarrierJson.JsonToObject<CarrierDto>();
			// An update needs the carrier's Id. JSON that deserialises to null or lacks an Id is
			// rejected before any context is opened.
			if ((carrier == null) || carrier.Id.IsEmpty())
				throw new ArgumentException("Carrier or Carrier.Id is empty.");

			using (var context = GetDataContext("Carrier \"" + carrier.Id + "\" are requesting."))
			{
				CarrierService.UpdateCarrier(carrier, UserContext.Current.UserName, context);
				return Json(new { Url = Url.Carriers() });
			}
		}

		/// <summary>
		/// A false result from DeleteCarrier becomes an exception, so the client receives the empty
		/// object only on success.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.SYSTEM)]
		public ActionResult Carriers_Delete([FromRoute] string id)
		{
			if (id.IsEmpty()) throw new ArgumentNullException(nameof(id));

			var deleted = CarrierService.DeleteCarrier(id, UserContext.Current.UserName);
			if (!deleted)
				throw new Exception("Deleting of carrier is failed.");

			return Json(new { });
		}

		public class Carriers_CheckModel
		{
			public string code { get; set; }
		}

		/// <summary>
		/// Checks whether a carrier code is still unused; an empty code is rejected first.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.SYSTEM)]
		public ActionResult Carriers_Check([FromBody] Carriers_CheckModel model)
		{
			if (model == null) throw new ArgumentNullException(nameof(model));
			if (model.code.IsEmpty()) throw new ArgumentNullException(nameof(model.code));

			var result = CarrierService.CheckCarrierCodeUnique(model.code);
			return Json(new { Result = result });
		}

		public class Carriers_TaggedModel
		{
			public int tagId { get; set; }
			public int limit { get; set; }
		}

		/// <summary>
		/// Passes the tag and limit to FindTagged. Returns both the carriers it gives back and the
		/// total number of tagged carriers, so a shortened list can be recognised by comparing the
		/// two.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.SYSTEM)]
		public ActionResult Carriers_Tagged([FromBody] Carriers_TaggedModel model)
		{
			using (var context = GetDataContext($"List of carriers with \"{model.tagId}\" carrier tag is requesting (limit={model.limit})."))
			{
				var tagged = CarrierService.FindTagged(model.tagId, model.limit, context, out var totalTaggedCount);
				return Json(new { Carriers = tagged, TotalTaggedCount = totalTaggedCount });
			}
		}

		public class Carriers_GetModel
		{
			public string carrierCode { get; set; }
		}

		/// <summary>
		/// Returns only code, name and digit code, or null when the code is unknown, so ticket
		/// processing gets a carrier's identity without its full record.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.TICKET_PROCESSING)]
		public ActionResult Carriers_Get([FromBody] Carriers_GetModel model)
		{
			using (var context = GetDataContext($"Info of \"{model.carrierCode}\" carrier is requesting."))
			{
				var carrier = CarrierService.FindCarrier(model.carrierCode, context);
				var result = carrier != null ? new { carrier.Code, carrier.Name, carrier.DigitCode } : null;
				return Json(result);
			}
		}

		public class Carriers_GetListModel
		{
			public string[] carrierCodes { get; set; }
		}

		/// <summary>
		/// The log message lists the requested codes, with a null array shown as an empty list. The
		/// array itself goes to FindCarriers unchanged, and each result is reduced to code and
		/// name.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.TICKET_PROCESSING)]
		public ActionResult Carriers_GetList([FromBody] Carriers_GetListModel model)
		{
			using (var context = GetDataContext($"Info of \"{string.Join(", ", model.carrierCodes ?? Array.Empty<string>())}\" carriers is requesting."))
			{
				var carriers = CarrierService.FindCarriers(model.carrierCodes, context);
				var result = carriers.Select(n => new { n.Code, n.Name}).ToArray();
				return Json(result);
			}
		}

		public class Carriers_SuggestionsModel
		{
			public string query { get; set; }
		}

		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.SYSTEM)]
		public ActionResult Carriers_Suggestions([FromBody] Carriers_SuggestionsModel model)
		{
			model.query = model.query.SafeTrim();
			var suggestions = CarrierService.GetSuggestions(model.query);
			return Json(new { Suggestions = suggestions });
		}

		public class Carriers_CheckAlternativeCarriersModel
		{
			public string[] CarrierCodes { get; set; }
		}

		/// <summary>
		/// Returns an empty array without opening a context when no codes are posted. Otherwise the
		/// warnings come straight from the CarrierService in the Web services namespace.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize]
		public EVDEFEN.Web.Services.Carriers.Data.AlternativeCarrierWarning[] Carriers_CheckAlternativeCarriers([FromBody] Carriers_CheckAlternativeCarriersModel model)
		{
			if ((model.CarrierCodes == null) || (model.CarrierCodes.Length == 0))
				return Array.Empty<EVDEFEN.Web.Services.Carriers.Data.AlternativeCarrierWarning>();
			using (var context = AdministrationApiController.GetDataContext($"Info of \"{string.Join(", ", model.CarrierCodes)}\" carriers is requesting."))
				return EVDEFEN.Web.Services.Carriers.CarrierService.CheckAlternativeCarriers(model.CarrierCodes, context);
		}

		/// <summary>
		/// Trims the query and turns null into an empty string, then asks for agent IATA code
		/// suggestions, optionally only ticketable ones.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.SYSTEM)]
		public ActionResult FindIataCodes([FromQuery] string query, [FromQuery] bool ticketableOnly = false)
		{
			query = query.SafeTrim() ?? string.Empty;
			var iataSuggestions = OfficeService.GetAgentIATACodes(query, ticketableOnly);
			return Json(new { IataSuggestions = iataSuggestions });
		}

		/// <summary>
		/// A missing code list yields an empty suggestion list without any lookup; the log text
		/// shows it as an empty join.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.SYSTEM)]
		public ActionResult IataCodes([FromQuery] IList<string> iataCodeList)
		{
			using (var context = GetDataContext("Suggestions for \"" + string.Join(", ", iataCodeList ?? new List<string>()) + "\" iata codes are requesting."))
			{
				var iataSuggestions = iataCodeList != null
					? OfficeService.GetAgentIATACodes(iataCodeList, context)
					: new List<IATASuggestion>();

				return Json(new { IataSuggestions = iataSuggestions });
			}
		}

		#endregion Carriers


		#region Commissions

		public class Commissions_GetNewEntityModel
		{
			public string type { get; set; }
		}

		/// <summary>
		/// Returns a new, unsaved entity of the named type so that it can be serialised to the
		/// client. A null model or an empty type is rejected.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.SYSTEM)]
		public ActionResult GetNewEntity([FromBody] Commissions_GetNewEntityModel model)
		{
			if (model == null) throw new ArgumentNullException(nameof(model));
			if (model.type.IsEmpty()) throw new ArgumentNullException(nameof(model.type));

			object entity;
			// The type names are compared in lower case. Any condition or rule type other than the
			// two built-in names is created by the processor service from its name.
			switch (model.type.ToLower())
			{
				case "commissionrule":
					entity = new CommissionRule();
					break;
				case "filter":
					entity = new EVDEFEN.Processor.Rules.Filter();
					break;
				default:
					entity = ProcessorService.CreateModel(model.type, typeof(EVDEFEN.Processor.ICondition), typeof(EVDEFEN.Processor.Rules.Rule));
					break;
			}

			return Json(new { Entity = entity });
		}

		#endregion Commissions


		#region Places

		/// <summary>
		/// Builds the search filter from up to four query parameters: IATA code, name, city and
		/// country. Each one is added as a (field name, value) pair only when non-empty, so an
		/// empty search sends an empty list. Paging uses the fixed default page size rather than a
		/// per-user setting.
		/// </summary>
		[HttpGet]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.SYSTEM)]
		public ActionResult Places()
		{
			using (var context = GetDataContext("List of places is requesting."))
			{
				var parameters = new List<Tuple<string, string>>();
				if (QueryParams.GetIATACodeToSearch(Request).IsNotEmpty())
					parameters.Add(new Tuple<string, string>(nameof(PlaceListItem.IataCode), QueryParams.GetIATACodeToSearch(Request)));
				if (QueryParams.GetNameToSearch(Request).IsNotEmpty())
					parameters.Add(new Tuple<string, string>(nameof(PlaceListItem.Name), QueryParams.GetNameToSearch(Request)));
				if (QueryParams.GetCityNameToSearch(Request).IsNotEmpty())
					parameters.Add(new Tuple<string, string>(nameof(PlaceListItem.City), QueryParams.GetCityNameToSearch(Request)));
				if (QueryParams.GetCountryNameToSearch(Request).IsNotEmpty())
					parameters.Add(new Tuple<string, string>(nameof(PlaceListItem.Country), QueryParams.GetCountryNameToSearch(Request)));

				var placeList = PlaceService.GetList
					(parameters,
						QueryParams.GetSortField(Request),
						QueryParams.GetIsDescending(Request),
						QueryParams.GetPage(Request),
						UserSettings.DEFAULT_PAGE_SIZE,
						context,
						out var totalItemCount);

				return Json
					(new
					{
						Collection = placeList,
						TotalItemCount = totalItemCount
					});
			}
		}

		/// <summary>
		/// An empty placeId yields a new place from GetNew. The response also carries all IANA time
		/// zones, sorted alphabetically, and the place types for the form.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.SYSTEM)]
		public ActionResult Places_Details([FromRoute] string placeId)
		{
			using (var context = GetDataContext("\"" + placeId + "\" place is requesting."))
			{
				var place = placeId.IsEmpty()
					? PlaceService.GetNew()
					: PlaceService.GetDetails(context, placeId);

				var timeZoneList = TZ.GetAllIanaTimezones().OrderBy(n => n).ToList();
				var placeTypes = PlaceService.GetPlaceTypes();

				return Json(new { Place = place, TimeZoneList = timeZoneList, PlaceTypes = placeTypes });
			}
		}

		/// <summary>
		/// The new-place form reuses Places_Details with an empty id.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.SYSTEM)]
		public ActionResult Places_New()
		{
			return Places_Details(string.Empty);
		}

		public class Places_CreateModel
		{
			public PlaceDto place { get; set; }
		}

		/// <summary>
		/// Passes the current user's full name rather than the login to CreatePlace, as
		/// Places_Update does, then answers with the place list URL.
		/// </summary>
		[HttpPost]
		[ValidateJson]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.SYSTEM)]
		public ActionResult Places_Create([FromBody] Places_CreateModel model)
		{
			if (model == null) throw new ArgumentNullException(nameof(model));
			if (model.place == null) throw new ArgumentNullException(nameof(model.place));

			PlaceService.CreatePlace(model.place, UserContext.Current.GetFullName());
			return Json(new { Url = Url.Places() });
		}

		public class Places_UpdateModel
		{
			public PlaceDto place { get; set; }
		}

		/// <summary>
		/// Same as Places_Create, except the posted place must carry an Id before UpdatePlace is
		/// called.
		/// </summary>
		[HttpPost]
		[ValidateJson]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.SYSTEM)]
		public ActionResult Places_Update([FromBody] Places_UpdateModel model)
		{
			if (model == null) throw new ArgumentNullException(nameof(model));
			if (model.place == null) throw new ArgumentNullException(nameof(model.place));
			if (model.place.Id.IsEmpty()) throw new ArgumentException("Place.Id is empty.");

			PlaceService.UpdatePlace(model.place, UserContext.Current.GetFullName());
			return Json(new { Url = Url.Places() });
		}

		public class Places_DeleteModel
		{
			public string placeCode { get; set; }
		}

		/// <summary>
		/// Deletion is refused while other places relate to this one. If GetRelatedPlaces returns
		/// any, the response has Success false and, for each related place, its name, link, IATA
		/// code and type, and nothing is deleted. Only when there are no relations is DeletePlace
		/// called, and a false result from it becomes an exception.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.SYSTEM)]
		public ActionResult Places_Delete([FromRoute] string placeId, [FromBody] Places_DeleteModel model)
		{
			if (model == null) throw new ArgumentNullException(nameof(model));

			if (placeId.IsEmpty()) throw new ArgumentNullException(nameof(placeId));
			if (model.placeCode.IsEmpty()) throw new ArgumentNullException(nameof(model.placeCode));

			var places = PlaceService.GetRelatedPlaces(placeId, model.placeCode);

			var relation = places
				.Select(n => new { n.Name, Url = Url.Place(n.Id), n.IataCode, n.TypeName })
				.ToList();

			if (relation.Any())
				return Json(new { Success = false, Relation = relation });

			var deleted = PlaceService.DeletePlace(placeId);
			if (!deleted)
				throw new Exception("Deleting of Place is failed.");

			return Json(new { Success = true });
		}

		/// <summary>
		/// placeType is a char, so a body that omits it binds to '\0', the default value
		/// Places_Check rejects.
		/// </summary>
		public class Places_CheckModel
		{
			[NotNull] public string code { get; set; }
			[NotNull] public char placeType { get; set; }
		}

		/// <summary>
		/// CheckPlaceCodeUnique receives both the code and the place type. An empty code or a
		/// default place type is rejected first.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.SYSTEM)]
		public ActionResult Places_Check([FromBody] Places_CheckModel model)
		{
			if (model == null) throw new ArgumentNullException(nameof(model));
			if (model.code.IsEmpty()) throw new ArgumentNullException(nameof(model.code));
			if (model.placeType == default) throw new ArgumentNullException(nameof(model.placeType));

			var result = PlaceService.CheckPlaceCodeUnique(model.code, model.placeType);
			return Json(new { Result = result });
		}

		public class Places_GetModel
		{
			public string placeCode { get; set; }
		}

		/// <summary>
		/// Returns the IATA code and English name of one place, or null when FindPlace finds none.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.TICKET_PROCESSING)]
		public ActionResult Places_Get([FromBody] Places_GetModel model)
		{
			using (var context = GetDataContext($"\"{model.placeCode}\" place is requesting."))
			{
				var place = PlaceService.FindPlace(model.placeCode, context);
				var result = place != null ? new { Code = place.IataCode, Name = place.EnglishName } : null;
				return Json(result);
			}
		}

		public class Places_GetListModel
		{
			public string[] placeCodes { get; set; }
		}

		/// <summary>
		/// A null code array is logged as "empty" but is still passed on to GetPlaces unchanged.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.TICKET_PROCESSING)]
		public ActionResult Places_GetList([FromBody] Places_GetListModel model)
		{
			var requestedPlaceCodes = model.placeCodes != null ? string.Join(", ", model.placeCodes) : "empty";
			var queryString = $"Places with \"{requestedPlaceCodes}\" codes are requesting.";
			
			using (var context = GetDataContext(queryString))
			{
				var places = PlaceService.GetPlaces(model.placeCodes, context);
				var result = places.Select(n => new { Code = n.IataCode, Name = n.EnglishName }).ToArray();
				
				return Json(result);
			}
		}

		public class Places_GetLocationsModel
		{
			public string[] codes { get; set; }
			public bool withContinents { get; set; }
		}

		/// <summary>
		/// Returns location data for the posted codes. Whether continents are included is forwarded
		/// to PlaceService as given.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.SCHEME_ADMIN, ApplicationUserRoleEnum.ADMIN)]
		public ActionResult GetLocations([FromBody] Places_GetLocationsModel model)
		{
			var requestedPlaceCodes = model.codes != null ? string.Join(", ", model.codes) : "empty";
			var queryString = $"Places with \"{requestedPlaceCodes}\" codes are requesting (withContinents={model.withContinents}).";

			using (var context = GetDataContext(queryString))
			{
				var locations = PlaceService.GetLocations(model.codes, model.withContinents, context);
				return Json(new { locations = locations });
			}
		}

		public class Places_FindLocationsModel
		{
			public string query { get; set; }
			public bool withContinents { get; set; }
			public IList<LocationDto> parents { get; set; }
		}

		/// <summary>
		/// Continent entries are dropped from the parents before the search. Afterwards, results
		/// that match a remaining parent by both Type and Code are removed, so chosen locations are
		/// not suggested again. With parents [Europe as continent, FR as country], the search
		/// receives [FR], and any returned FR country is filtered out.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.SCHEME_ADMIN, ApplicationUserRoleEnum.ADMIN)]
		public ActionResult FindLocations([FromBody] Places_FindLocationsModel model)
		{
			using (var context = GetDataContext($"\"{model.query}\" places is requesting (withContinents={model.withContinents})."))
			{
				if (model.parents != null)
					model.parents = model.parents.Where(n => n.Type != LocationType.Continent).ToList();

				var locations = PlaceService.FindLocations(model.query, model.withContinents, model.parents, context);

				if (model.parents != null)
				{
					locations = locations.Where(n => !model.parents.Any(p => p.Type == n.Type && p.Code == n.Code)).ToList();
				}

				return Json(new { locations = locations });
			}
		}

		public class Places_GetLocationCountriesModel
		{
			public IList<string> Continents { get; set; }
			public IList<string> Regions { get; set; }
			public IList<string> Areas { get; set; }
		}

		/// <summary>
		/// Each of the three lists may be null. A null list is logged as "empty" and replaced by an
		/// empty list before the lookup, so GetLocationCountries always receives three lists.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.SCHEME_ADMIN, ApplicationUserRoleEnum.ADMIN)]
		public ActionResult GetLocationCountries([FromBody] Places_GetLocationCountriesModel model)
		{
			var queryString = $"Countries of \"{(model.Continents != null ? string.Join(", ", model.Continents) : "empty")}\" continents, \"{(model.Regions != null ? string.Join(", ", model.Regions) : "empty")}\" regions and \"{(model.Areas != null ? string.Join(", ", model.Areas) : "empty")}\" areas are requesting.";

			using (var context = GetDataContext(queryString))
			{
				var locations = PlaceService.GetLocationCountries(model.Continents ?? new List<string>(), model.Regions ?? new List<string>(), model.Areas ?? new List<string>(), context);
				return Json(new { continents = locations });
			}
		}

		#endregion Places


		#region Cards

		/// <summary>
		/// Returns every corporate card in one list, without paging.
		/// </summary>
		[HttpGet]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.CORPORATE)]
		public ActionResult Cards()
		{
			var corporateCards = CorporateCardService.GetList();
			return Json(new { CorporateCards = corporateCards });
		}

		/// <summary>
		/// Guid.Empty marks a new card: Cards_Details parses it and calls GetNew instead of loading
		/// a stored card.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.CORPORATE)]
		public ActionResult Cards_New()
		{
			return Cards_Details(Guid.Empty.ToString());
		}

		/// <summary>
		/// Guid.Parse throws on an id that is not a GUID. Besides the card, two lists are returned,
		/// both in enum order over every CardTypeEnum value: one pairs each value with its
		/// human-readable label, the other with its default code.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.CORPORATE)]
		public ActionResult Cards_Details([FromRoute] string id)
		{
			if (id == null) throw new ArgumentNullException(nameof(id));

			var cardId = Guid.Parse(id);
			var corporateCard = cardId == Guid.Empty
				? CorporateCardService.GetNew()
				: CorporateCardService.GetDetails(cardId);
			var cardTypeList = Enum.GetValues(typeof(CardTypeEnum))
				.Cast<CardTypeEnum>()
				.Select(n => new KeyValuePair<string, string>(n.ToString(), n.ToHumanString()))
				.ToArray();
			var defaultCodeList = Enum.GetValues(typeof(CardTypeEnum))
				.Cast<CardTypeEnum>()
				.Select(n => new KeyValuePair<string, string>(n.ToString(), n.DefaultCode()))
				.ToArray();

			return Json(new { CorporateCard = corporateCard, CardTypeList = cardTypeList, DefaultCodeList = defaultCodeList });
		}

		public class Cards_DetailsModel
		{
			public Guid corporateCardId { get; set; }
		}

		public class Cards_CreateModel
		{
			public CorporateCardWrapper corporateCard { get; set; }
		}

		/// <summary>
		/// The posted wrapper is converted with CloneToBase before CreateCorporateCard, so the
		/// service receives the base card type rather than the wrapper.
		/// </summary>
		[HttpPost]
		[ValidateJson]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.CORPORATE)]
		public ActionResult Cards_Create([FromBody] Cards_CreateModel model)
		{
			if (model == null) throw new ArgumentNullException(nameof(model));
			if (model.corporateCard == null) throw new ArgumentNullException(nameof(model.corporateCard));

			CorporateCardService.CreateCorporateCard(model.corporateCard.CloneToBase());
			return Json(new { Url = Url.CorporateCards() });
		}

		public class Cards_UpdateModel
		{
			public CorporateCardWrapper corporateCard { get; set; }
		}

		/// <summary>
		/// Same flow as Cards_Create, but the card's CardId must not be Guid.Empty.
		/// </summary>
		[HttpPost]
		[ValidateJson]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.CORPORATE)]
		public ActionResult Cards_Update([FromBody] Cards_UpdateModel model)
		{
			if (model == null) throw new ArgumentNullException(nameof(model));
			if (model.corporateCard == null) throw new ArgumentNullException(nameof(model.corporateCard));
			if (model.corporateCard.CardId == Guid.Empty) throw new ArgumentException("CorporateCard.Id is empty.");

			CorporateCardService.UpdateCorporateCard(model.corporateCard.CloneToBase());
			return Json(new { Url = Url.CorporateCards() });
		}

		/// <summary>
		/// Answers Success true once DeleteCorporateCard returns. An id that is not a GUID throws
		/// in Guid.Parse before the service is called.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.CORPORATE)]
		public ActionResult Cards_Delete([FromRoute] string id)
		{
			if (id == null) throw new ArgumentNullException(nameof(id));

			CorporateCardService.DeleteCorporateCard(Guid.Parse(id));
			return Json(new { Success = true });
		}

		public class Cards_CheckModel
		{
			public string corporateCardName { get; set; }
			public Guid corporateCardId { get; set; }
		}

		/// <summary>
		/// Passes both the card name and the card id to CheckCorporateCardNameUnique; an empty name
		/// is rejected first.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.CORPORATE)]
		public ActionResult Cards_Check([FromBody] Cards_CheckModel model)
		{
			if (model == null) throw new ArgumentNullException(nameof(model));
			if (model.corporateCardName.IsEmpty()) throw new ArgumentNullException(nameof(model.corporateCardName));

			var result = CorporateCardService.CheckCorporateCardNameUnique(model.corporateCardName, model.corporateCardId);
			return Json(new { Result = result });
		}

		#endregion Cards


		#region Offices

		/// <summary>
		/// A GDS from the query string that is not among the possible GDS types is replaced by
		/// GdsEnum.Unknown before the list is read. Besides the page, the response carries the
		/// possible GDS types, the list UserHelper.GetUserGdsList derives from them, a URL template
		/// whose {0} takes a GDS, and the country and office calendars for this page.
		/// </summary>
		[HttpGet]
		[AjaxRolesAuthorize]
		public ActionResult Offices(bool operationalOnly)
		{
			using (var context = GetDataContext($"List of offices is requesting (operationalOnly={operationalOnly})."))
			{
				var gdsList = GdsBackendBase.PossibleGdsTypes;
				var gds = QueryParams.GetGds(Request);
				if ((gds != GdsEnum.Unknown) && !gdsList.Contains(gds))
					gds = GdsEnum.Unknown;
				
				var officeList = OfficeService.GetList(
					gds,
					QueryParams.GetSearchV2Query(Request),
					operationalOnly,
					false,
					QueryParams.GetSortField(Request),
					QueryParams.GetIsDescending(Request),
					QueryParams.GetPage(Request),
					UserContext.Current.GetSettings().OfficePageSize,
					gdsList,
					context,
					out var totalItemCount);

				var gdsAuthList = UserHelper.GetUserGdsList(gdsList);

				var countryCalendarDetailsUrl = Url.CreateOffice() + "?gds={0}";

				// Calendars are fetched only for this page: by the country codes of offices that
				// have one, and by every office Id.
				var countryCodeList = officeList.Where(n => n.CountryCode.IsNotEmpty()).Select(n => n.CountryCode).ToList();
				var countryCalendarList = CalendarService.GetCountryCalendars(countryCodeList, context);
				
				var officeIdList = officeList.Select(n => n.Id).ToList();
				var officeCalendarList = CalendarService.GetOfficeCalendars(officeIdList, context);

				return Json
				(new
				{
					Collection = officeList,
					TotalItemCount = totalItemCount,
					GdsTypes = gdsList,
					GdsAuthList = gdsAuthList,
					CountryCalendarDetailsUrl = countryCalendarDetailsUrl,
					CountryCalendarList = countryCalendarList,
					OfficeCalendarList = officeCalendarList
				});
			}
		}

		/// <summary>
		/// Reads every matching office in one call (page 1, int.MaxValue), optionally limited to
		/// operational and ticketable offices. It then narrows the result by subset and sorts by
		/// country name, home city name and Office ID. TotalItemCount is the count from GetList
		/// before the subset filter, so it can exceed the number of returned items.
		/// </summary>
		[HttpGet]
		[AjaxRolesAuthorize]
		public ActionResult Offices_Autocomplete(string query, bool ticketableOnly = false, bool operationalOnly = true, OfficesSubsetEnum subset = OfficesSubsetEnum.All)
		{
			using (var context = GetDataContext($"\"{query}\" offices for autocomplete is requesting (ticketableOnly={ticketableOnly})."))
			{
				var gdsList = GdsBackendBase.PossibleGdsTypes;
				var gds = QueryParams.GetGds(Request);
				if ((gds != GdsEnum.Unknown) && !gdsList.Contains(gds))
					gds = GdsEnum.Unknown;

				var collection = OfficeService.GetList(
					gds,
					query, 
					operationalOnly, 
					ticketableOnly, 
					"office-id", 
					false, 
					1, int.MaxValue, 
					gdsList, 
					context,
					out var totalItemCount)
					.AsEnumerable();

				// For the NDC terminal subset, only offices whose Office ID is on the whitelist
				// are kept. The Amadeus list is used for Amadeus and the Telvonia list for every
				// other GDS, including Unknown.
				if (subset == OfficesSubsetEnum.EltatraNdcTerminal)
				{
					if (gds == GdsEnum.Amadeus)
					{
						collection = collection.Where(o => AmadeusSettings.AmadeusEltatraNdcTerminalPccWhiteList.Contains(o.OfficeId));
					}
					else
					{
						collection = collection.Where(o => TelvoniaSettings.TelvoniaEltatraNdcTerminalPccWhiteList.Contains(o.OfficeId));
					}
				}

				IList<OfficeListItem> result = collection
					.OrderBy(n => n.CountryName)
					.ThenBy(n => n.HomeCityName)
					.ThenBy(n => n.OfficeId)
					.ToList();

				if (gds.IsEltatraGds())
				{
					if (gds == GdsEnum.Amadeus)
					{
						foreach (var officeListItem in result)
						{
							// For Amadeus under the Eltatra check, every office in the result is
							// given carrier code "AA".
							officeListItem.CarrierCode = "AA";
						}
					}
					else
					{
						// For the other GDS types under this check, the whole result goes through
						// AjustTelvoniaOfficeAutocomplete, and the list it returns replaces the
						// sorted one.
						result = OfficeAsselyaService.AjustTelvoniaOfficeAutocomplete(result, context);
					}
				}

				var urlConverterForOfficeList = Url.Offices();
				return Json(new { Collection = result, TotalItemCount = totalItemCount, urlConverterForOfficeList = urlConverterForOfficeList });
			}
		}

		/// <summary>
		/// Returns the countries matching the query, as OfficeService.GetCountries gives them.
		/// </summary>
		[HttpGet]
		[AjaxRolesAuthorize]
		public ActionResult Offices_CountriesAutocomplete(string query)
		{
			using (var context = GetDataContext($"\"{query}\" countries for autocomplete are requesting."))
			{
				var countries = OfficeService.GetCountries(query, context);
				return Json(countries);
			}
		}

		[HttpGet]
		[AjaxRolesAuthorize]
		public ActionResult Offices_SummaryGroups()
		{
			using (var context = GetDataContext("Summary groups are requesting."))
			{
				var summaryGroups = OfficeService.GetSummaryGroups(context);
				return Json(new { Groups = summaryGroups });
			}
		}

		public class Offices_OIDByCountryCodeModel
		{
			public string countryCode { get; set; }
		}

		/// <summary>
		/// Loads all offices of GdsEnum.Amadeus, across every page and without a search. Returns
		/// the organization ID of the first office whose country code equals the requested one
		/// exactly and that has such an ID; OID is null when none matches.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize]
		public ActionResult Offices_OIDByCountryCode([FromBody] Offices_OIDByCountryCodeModel model)
		{
			using (var context = GetDataContext($"Amadeus Organization ID for \"{model.countryCode}\" country is requesting."))
			{
				var officeList = OfficeService.GetList(GdsEnum.Amadeus, string.Empty, false, false, string.Empty, false, 1, int.MaxValue, GdsBackendBase.PossibleGdsTypes, 
					context, out _);
				var item = officeList.Where(n => n.CountryCode == model.countryCode && n.AmadeusOrganizationId.IsNotEmpty()).FirstOrDefault();
				var result = item?.AmadeusOrganizationId;
				return Json(new { OID = result });
			}
		}

		/// <summary>
		/// A null code list returns an empty list without a lookup.
		/// </summary>
		[HttpGet]
		[AjaxRolesAuthorize]
		public ActionResult Offices_CountriesByCodeList(IList<string> countryCodeList)
		{
			using (var context = GetDataContext($"\"{string.Join(", ", countryCodeList ?? new List<string>())}\" countries for autocomplete are requesting."))
			{
				var result = countryCodeList != null 
					? OfficeService.GetCountries(countryCodeList, context) 
					: new List<OfficeCountryDto>();

				return Json(result);
			}
		}

		/// <summary>
		/// Blank IDs are dropped and the rest trimmed, so [" A1 ", "", "B2"] becomes ["A1", "B2"].
		/// Each ID yields one entry in request order, duplicates included: the found office, or a
		/// placeholder carrying only the OfficeId when FindDetails returns null. For GDS types
		/// where IsEltatraGds holds, the list is adjusted by AjustTelvoniaOfficeAutocomplete and
		/// reordered by Carrier.
		/// </summary>
		[HttpGet]
		[AjaxRolesAuthorize]
		public ActionResult Offices_ByIdList(IList<string> officeIdList)
		{
			var officeIdListNorm = officeIdList == null
				? new List<string>()
				: officeIdList.Where(n => n.SafeTrim().IsNotEmpty()).Select(n => n.Trim()).ToList();

			var requestedOfficeIds = officeIdList != null ? string.Join(", ", officeIdList) : "empty";

			using (var context = GetDataContext($"List of offices is requesting (officeIdList=\"{requestedOfficeIds}\")."))
			{
				var gds = QueryParams.GetGds(Request);
				var offices = new List<OfficeListItem>();
				foreach (var officeId in officeIdListNorm)
				{
					var info = OfficeService.FindDetails(gds, officeId, context);
					var office = info != null
						? OfficeListItem.CreateFrom(info, context)
						: new OfficeListItem { OfficeId = officeId };
					offices.Add(office);
				}

				if (gds.IsEltatraGds())
				{
					offices = OfficeAsselyaService.AjustTelvoniaOfficeAutocomplete(offices, context)
						.OrderBy(n => n.Carrier).ToList();
				}

				return Json(new { Collection = offices });
			}
		}

		/// <summary>
		/// Selects which offices Offices_Autocomplete keeps. All adds no filter, and
		/// EltatraNdcTerminal applies the Office ID whitelist.
		/// </summary>
		public enum OfficesSubsetEnum
		{
			All,
			EltatraNdcTerminal
		}

		public class Offices_DetailsModel
		{
			public string gds { get; set; }
		}

		/// <summary>
		/// With an empty officeId, a new office for model.gds is produced. Otherwise ParceOfficeId
		/// splits the route value into a GDS type and an office ID, and a missing record throws.
		/// The home city is looked up only for stored offices, so for a new office CityPlace is
		/// null and GetCountryCalendarId receives null.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize]
		public async Task<ActionResult> Offices_Details([FromRoute] string officeId, [FromBody] Offices_DetailsModel model, CancellationToken ct)
		{
			await using (var context = GetDataContext($"\"{officeId}\" office is requesting (gds={model.gds})."))
			{
				GdsOfficeInfo office;
				if (officeId.IsEmpty())
				{
					office = OfficeService.GetNew(model.gds);
				}
				else
				{
					var gdsOfficeInfoId = OfficeService.ParceOfficeId(officeId, out var gdsType);
					office = await GdsOfficeInfo.GetFromDatabaseAsync(context, gdsType, gdsOfficeInfoId, ct).ConfigureAwait(false);
					if (office == null)
						throw new Exception($"Error on getting Office for Gds \"{gdsType}\" and Office ID \"{gdsOfficeInfoId}\".");
				}

				// Creator and editor logins are turned into full names. Each name is null when the
				// login is empty or when no user has that login.
				var creatorFullName = !office.CreatorName.IsNotEmpty() ? null : _userService.FindUserByLogin(office.CreatorName, context)?.GetFullName();
				var editorFullName = !office.EditorName.IsNotEmpty() ? null : _userService.FindUserByLogin(office.EditorName, context)?.GetFullName();

				var userGdsTypes = OfficeDetailsService.CheckGdsUserRights(office.GdsType);

				var cityPlace = officeId.IsEmpty() ? null : await office.HomeCityAsync(context, ct).ConfigureAwait(false);

				var agents = await OfficeDetailsService.GetAgentsAsync(office, context, ct).ConfigureAwait(false);

				var agencySources = await OfficeDetailsService.GetAgencySourcesAsync(office.GdsType, context, ct).ConfigureAwait(false);

				var countryCalendarId = OfficeDetailsService.GetCountryCalendarId(cityPlace, context);

				var telvoniaExInfo = await OfficeAsselyaService.GetTelvoniaExInfoAsync(office.OfficeId, office.GdsType, context, ct).ConfigureAwait(false);

				var telvoniaCarriers = OfficeAsselyaService.GetTelvoniaCarriers(context);

				var bannedCarriers = await OfficeDetailsService.GetBannedCarriers(office, context, ct).ConfigureAwait(false);

				var carrierBanOptimizationDuration = GDSCommonSettings.CarrierBanOptimizationDuration;

				return Json(new
				{
					Office = office,
					UserGds = userGdsTypes,
					CityPlace = cityPlace,
					Agents = agents,
					AgencySources = agencySources,
					CountryCalendarId = countryCalendarId,
					TelvoniaExInfo = telvoniaExInfo,
					TelvoniaCarriers = telvoniaCarriers,
					BannedCarriers = bannedCarriers,
					CarrierBanOptimizationDuration = carrierBanOptimizationDuration,
					CreatorFullName = creatorFullName,
					EditorFullName = editorFullName
				});
			}
		}

		/// <summary>
		/// Both query values are required, and gds must parse as GdsEnum. The answer is reduced to
		/// the home city name, the country name and the office description.
		/// </summary>
		[HttpGet]
		[AjaxRolesAuthorize]
		public async Task<ActionResult> Offices_Info([FromQuery] string pcc, [FromQuery] string gds, CancellationToken ct)
		{
			if (string.IsNullOrEmpty(pcc)) throw new ArgumentNullException(nameof(pcc));
			if (string.IsNullOrEmpty(gds)) throw new ArgumentNullException(nameof(gds));
			if (!gds.TryParse<GdsEnum>(out var gdsType))
				throw new ArgumentException("Invalid GDS type.", nameof(gds));

			await using (var context = GetDataContext($"\"{pcc}\" office info is requesting (gds={gds})."))
			{
				var office = OfficeService.GetDetails(gdsType, pcc, context);
				var cityPlace = await office.HomeCityAsync(context, ct).ConfigureAwait(false);
				return Json(new { city = cityPlace.EnglishName, country = cityPlace.CountryName, company = office.Description });
			}
		}

		/// <summary>
		/// The new-office form reuses Offices_Details with an empty office id and the posted GDS.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize]
		public async Task<ActionResult> Offices_New([FromBody] Offices_DetailsModel model, CancellationToken ct)
		{
			return await Offices_Details(string.Empty, model, ct).ConfigureAwait(false);
		}

		public class Offices_FindModel
		{
			public string officeId { get; set; }
			public string gds { get; set; }
		}

		/// <summary>
		/// Looks up a stored office by GDS and Office ID. When the office exists, its currency code
		/// is returned with it; otherwise office is null and currencyCode is empty.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize]
		public async Task<ActionResult> Offices_Find([FromBody] Offices_FindModel model, CancellationToken ct)
		{
			await using (var context = GetDataContext($"\"{model.officeId}\" office is searching (gds={model.gds})."))
			{
				var gdsType = model.gds.Parse<GdsEnum>();
				var office = await GdsOfficeInfo.GetFromDatabaseAsync(context, gdsType, model.officeId, ct).ConfigureAwait(false);
				var currencyCode = office != null ? office.GetCurrency(context).Code : string.Empty;
				return Json(new { office = office, currencyCode = currencyCode });
			}
		}

		public class Offices_CheckModel
		{
			public string OfficeId { get; set; }
		}

		/// <summary>
		/// Checks whether an Office ID is still unused; an empty ID is rejected first.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize]
		public ActionResult Offices_Check([FromBody] Offices_CheckModel model)
		{
			if (model == null) throw new ArgumentNullException(nameof(model));
			if (model.OfficeId.IsEmpty()) throw new ArgumentNullException(nameof(model.OfficeId));
			
			using (var context = GetDataContext("Checking of \"" + model.OfficeId + "\" Office ID is requesting."))
			{
				var result = OfficeService.CheckOfficeIdUnique(model.OfficeId, context);
				return Json(new { Result = result });
			}
		}

		public class Offices_CheckIataModel
		{
			public string officeId { get; set; }
			public string cityIataCode { get; set; }
			public string agentIataCode { get; set; }
		}

		/// <summary>
		/// City and agent IATA codes are required, while officeId may be empty and is passed on as
		/// it is.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize]
		public ActionResult Offices_CheckIata([FromBody] Offices_CheckIataModel model)
		{
			if (model == null) throw new ArgumentNullException(nameof(model));
			if (model.cityIataCode.IsEmpty()) throw new ArgumentNullException(nameof(model.cityIataCode));
			if (model.agentIataCode.IsEmpty()) throw new ArgumentNullException(nameof(model.agentIataCode));
			
			var queryString = $"Office IATA code is checking (officeId=\"{model.officeId}\", cityIataCode=\"{model.cityIataCode}\", agentIataCode=\"{model.agentIataCode}\").";
			using (var context = GetDataContext(queryString))
			{
				var success = OfficeService.CheckIATACode(model.officeId, model.cityIataCode, model.agentIataCode, context);
				return Json(new { Result = success });
			}
		}

		/// <summary>
		/// Shared by Offices_Create and Offices_Update. A null Agents list is replaced by an empty
		/// list, and BannedCarriers is read only by Offices_Update.
		/// </summary>
		public class Offices_CreateModel
		{
			public GdsOfficeInfo Office { get; set; }
			public List<OfficeAgent> Agents { get; set; }

			public TelvoniaExInfo TelvoniaExInfo { get; set; }
			
			public List<OfficeBannedCarrier> BannedCarriers { get; set; }
		}

		/// <summary>
		/// The rights check for the office's GDS runs before the office is written. For GDS types
		/// where IsEltatraGds holds, the posted TelvoniaExInfo is stored afterwards under the new
		/// office's OfficeId.
		/// </summary>
		[HttpPost]
		[ValidateJson]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.SYSTEM)]
		public async Task<ActionResult> Offices_Create([FromBody] Offices_CreateModel model, CancellationToken ct)
		{
			if (model == null) throw new ArgumentNullException(nameof(model));
			if (model.Office == null) throw new ArgumentNullException(nameof(model.Office));

			await using (var context = GetDataContext("Office \"" + model.Office.OfficeId + "\" is creating."))
			{
				OfficeDetailsService.CheckGdsUserRights(model.Office.GdsType);

				OfficeService.CreateOffice(model.Office, model.Agents ?? new List<OfficeAgent>(), context);

				if (model.Office.GdsType.IsEltatraGds())
				{
					await OfficeAsselyaService.UpdateTelvoniaAdditionalInfoAsync(model.TelvoniaExInfo, model.Office.OfficeId, context, ct).ConfigureAwait(false);
				}

				return Json(new { Url = Url.Offices() });
			}
		}

		/// <summary>
		/// The steps run in a fixed order. An office posted without a CalendarId loses its stored
		/// calendar, if it has one. The previous state is captured, the office and agents are
		/// saved, banned-carrier changes and the extra info for GDS types where IsEltatraGds holds
		/// are applied, and the journal is told last.
		/// </summary>
		[HttpPost]
		[ValidateJson]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.SYSTEM)]
		public async Task<ActionResult> Offices_Update([FromBody] Offices_CreateModel model, CancellationToken ct)
		{
			if (model == null) throw new ArgumentNullException(nameof(model));
			if (model.Office == null) throw new ArgumentNullException(nameof(model.Office));

			OfficeDetailsService.CheckGdsUserRights(model.Office.GdsType);

			await using (var context = GetDataContext($"Office \"{model.Office.Id}\" is updating."))
			{
				if (model.Office.CalendarId == null)
				{
					var deleteCalendar = CalendarService.FindOfficeCalendar(model.Office.Id, context);
					if (deleteCalendar != null)
						CalendarService.Delete(deleteCalendar.Id, context);
				}

				// Runs before UpdateOffice so that the state it returns predates the save. That
				// value is passed to OnAfterOfficeSaveAsync below.
				var previousOffice = await JournalOfficeService.OnBeforeOfficeSaveAsync(model.Office.Id, context, ct).ConfigureAwait(false);
				
				OfficeService.UpdateOffice(context, model.Office, model.Agents ?? new List<OfficeAgent>());
				
				// A null or empty BannedCarriers list skips this call, so no banned-carrier
				// changes are applied for such a request.
				if (model.BannedCarriers?.Count > 0)
				{
					await OfficeDetailsService.ApplyBannedCarriersChanges(model.BannedCarriers, model.Office, context, ct).ConfigureAwait(false);
				}

				if (model.Office.GdsType.IsEltatraGds())
				{
					await OfficeAsselyaService.UpdateTelvoniaAdditionalInfoAsync(model.TelvoniaExInfo, model.Office.OfficeId, context, ct).ConfigureAwait(false);
				}

				await JournalOfficeService.OnAfterOfficeSaveAsync(previousOffice, model.Office.Id, UserContext.Current.UserName, context, ct).ConfigureAwait(false);
				
				return Json(new { Url = Url.Offices() });
			}
		}

		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.SYSTEM)]
		public async Task<ActionResult> Offices_Delete([FromRoute] string officeId, CancellationToken ct)
		{
			if (officeId.IsEmpty()) throw new ArgumentNullException(nameof(officeId));

			// The office is read before deletion so that its GDS and Office ID are still known for
			// the rights check and the Telvonia clean-up.
			var office = OfficeService.GetDetails(officeId);

			OfficeDetailsService.CheckGdsUserRights(office.GdsType);
			
			await using (var context = GetDataContext($"Office \"{officeId}\" is deleting."))
			{
				// A false result aborts with an exception before the extra-info and journal steps
				// run.
				var deleted = OfficeService.DeleteOffice(officeId, context);
				if (!deleted)
					throw new Exception("Deleting of Office is failed.");

				if (office.GdsType.IsEltatraGds())
				{
					await OfficeAsselyaService.DeleteTelvoniaAdditionalInfoAsync(office.OfficeId, context, ct).ConfigureAwait(false);
				}

				// The journal is notified only after the office and its extra info have been
				// removed.
				await JournalOfficeService.OnOfficeDeletingAsync(officeId, context, ct).ConfigureAwait(false);
				return Json(new { Url = Url.Offices() });
			}
		}

		public class Offices_FetchProfileModel
		{
			public string officeId { get; set; }
			public string gds { get; set; }
		}

		public class Offices_GetAgentsFromExcelModel
		{
			public List<IFormFile> files { get; set; }
		}

		/// <summary>
		/// Only the first file of the posted collection is read. A null or empty collection is
		/// rejected before that.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize]
		public ActionResult Offices_GetAgentsFromExcel([FromBody] Offices_GetAgentsFromExcelModel model)
		{
			if (model == null) throw new ArgumentNullException(nameof(model));
			if (model.files == null) throw new ArgumentException(nameof(model.files));
			if (model.files.Count == 0) throw new ArgumentException("Files collection is empty.");

			var result = OfficeService.GetAgentsFromExcel(model.files.First().OpenReadStream());
			return Json(new { agents = result, success = true });
		}

		#endregion Offices


		#region Autocomplete

		public class Autocomplete_GetCountriesModel
		{
			public string query { get; set; }
		}

		/// <summary>
		/// The query is trimmed, and an empty query returns an empty array without a lookup. Each
		/// (code, name) tuple becomes a Code/Name object.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize]
		public ActionResult GetCountries([FromBody] Autocomplete_GetCountriesModel model)
		{
			model.query = model.query.SafeTrim();

			if (model.query.IsEmpty())
				return Json(new { countries = new string[] {} });

			var countries = PlaceService.GetCountries(model.query).Select(n => new { Code = n.Item1, Name = n.Item2 }).ToList();
			return Json(new { countries = countries });
		}

		/// <summary>
		/// The constructor sets addNone to true, so a body that omits it still gets the "None"
		/// entry; the client has to send false to suppress it.
		/// </summary>
		public class Autocomplete_CitiesModel
		{
			public Autocomplete_CitiesModel()
			{
				addNone = true;
			}

			public string query { get; set; }
			[CanBeNull] public string countryCode { get; set; }
			[CanBeNull] public bool addNone { get; set; }
		}

		/// <summary>
		/// Trims the query and the country code, and an empty query returns an empty list. When
		/// addNone is set, a placeholder with Item1 "---" and Item2 "None" is put first, in the
		/// same three-item shape as the real results.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize]
		public ActionResult Cities([FromBody] Autocomplete_CitiesModel model)
		{
			model.query = model.query.SafeTrim();
			model.countryCode = model.countryCode.SafeTrim();

			if (model.query.IsEmpty())
				return Json(new { cities = new string[] { } });

			var cities = PlaceService.GetCities(model.query, model.countryCode).Select(n => new { n.Item1, n.Item2, n.Item3 }).ToList();
			if (model.addNone)
				cities.Insert(0, new { Item1 = "---", Item2 = "None", Item3 = "" });
			return Json(new { cities = cities });
		}

		public class Autocomplete_GetTimeOffsetModel
		{
			public string timeZoneId { get; set; }
		}

		/// <summary>
		/// An empty zone id falls back to the back-office time zone, and an unknown id answers
		/// Success false. The offset is the difference between CurrentTZTime and DateTime.UtcNow,
		/// truncated to whole milliseconds. If CurrentTZTime is three hours ahead of UTC, the
		/// result is about 10,800,000.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize]
		public ActionResult GetTimeOffset([FromBody] Autocomplete_GetTimeOffsetModel model)
		{
			if (model.timeZoneId.IsEmpty())
				model.timeZoneId = GlobalSettings.BackofficeTimezoneId;
			var dateTimeZone = TZ.GetTzOrNull(model.timeZoneId);
			if (dateTimeZone == null)
				return Json(new { Success = false });

			var offsetAsMilliseconds = (long)(dateTimeZone.CurrentTZTime() - DateTime.UtcNow).TotalMilliseconds;
			return Json(new { success = true, offset = offsetAsMilliseconds });
		}

		public class Autocomplete_ToponymByIatacodeModel
		{
			public string iataCode { get; set; }
			public char placeType { get; set; }
			public double latitude { get; set; }
			public double longitude { get; set; }
		}

		/// <summary>
		/// Looks up a toponym by IATA code, place type and coordinates. A miss answers Success
		/// false; a hit is shaped by GetToponymData.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize]
		public ActionResult ToponymByIatacode([FromBody] Autocomplete_ToponymByIatacodeModel model)
		{
			if (model == null) throw new ArgumentNullException(nameof(model));
			if (model.iataCode.IsEmpty()) throw new ArgumentNullException(nameof(model.iataCode));
			if (model.placeType == ' ') throw new ArgumentNullException(nameof(model.placeType));

			var queryString = $"Toponym is requesting (iataCode=\"{model.iataCode}\", placeType=\"{model.placeType}\", latitude=\"{model.latitude}\", longitude=\"{model.longitude}\").";
			using (var context = GetDataContext(queryString))
			{
				var toponym = GeonamesHelper.FindToponym(
					model.iataCode, 
					model.placeType, 
					model.latitude, 
					model.longitude);

				if (toponym == null)
					return Json(new { Success = false });

				return Json(GetToponymData(context, toponym));
			}
		}

		public class Autocomplete_ToponymByNameModel
		{
			public string name { get; set; }
			public string countryCode { get; set; }
		}

		/// <summary>
		/// Both name and country code are required. The lookup receives the country code first and
		/// the name second.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize]
		public ActionResult ToponymByName([FromBody] Autocomplete_ToponymByNameModel model)
		{
			if (model == null) throw new ArgumentNullException(nameof(model));
			if (model.name.IsEmpty()) throw new ArgumentNullException(nameof(model.name));
			if (model.countryCode.IsEmpty()) throw new ArgumentNullException(nameof(model.countryCode));

			var queryString = $"Toponym is requesting (name=\"{model.name}\", countryCode=\"{model.countryCode}\").";
			using (var context = GetDataContext(queryString))
			{
				var toponym = GeonamesHelper.FindToponymByName(model.countryCode, model.name);

				if (toponym == null)
					return Json(new { Success = false });

				return Json(GetToponymData(context, toponym));
			}
		}

		/// <summary>
		/// Prefers the English alternate name (Language "en") over ToponymName when there is one.
		/// The country name is resolved through Country.GetByCode and stays empty for a missing
		/// code or an unknown country. tzOffSet carries the time zone Id, not a numeric offset.
		/// </summary>
		private static object GetToponymData(DataContext context, Toponym toponym)
		{
			var name = toponym.ToponymName;
			if (toponym.AlternateNames != null)
			{
				var en = toponym.AlternateNames.FirstOrDefault(n => n.Language == "en");
				if (en != null)
					name = en.Name;
			}

			var countryName = string.Empty;
			if (toponym.CountryCode.IsNotEmpty())
			{
				var country = Country.GetByCode(context, toponym.CountryCode);
				if (country != null)
					countryName = country.Name;
			}

			return new
			{
				success = true,
				name = name,
				countryCode = toponym.CountryCode,
				countryName = countryName,
				tzOffSet = toponym.TimeZone.Id,
				latitude = toponym.Latitude,
				longitude = toponym.Longitude,
				elevation = toponym.Elevation,
			};
		}

		#endregion Autocomplete


		#region Templates

		/// <summary>
		/// Returns a page of e-mail templates for the group named in the query string. The response
		/// also includes the scheme template groups, all templates grouped, a details URL template
		/// with {0} for the group, and the supported cultures.
		/// </summary>
		[HttpGet]
		[Obsolete]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.TASK_ADMIN, ApplicationUserRoleEnum.BACKOFFICE_ADMIN, ApplicationUserRoleEnum.SCHEME_ADMIN)]
		public ActionResult Templates()
		{
			using (var context = GetDataContext("List of templates is requesting."))
			{
				var totalItemCount = 0;
				var cultures = TravelAdmin.Services.Helpers.CultureHelper.GetSupportedCultures();
				
				var emailTemplateList = EmailTemplateService.GetList
					(context,
						QueryParams.GetGroup(Request),
						QueryParams.GetSortField(Request),
						QueryParams.GetIsDescending(Request),
						QueryParams.GetPage(Request),
						UserContext.Current.GetSettings().EmailTemplateListPageSize,
						out totalItemCount);

				var groupList = TemplateGroups.GetSchemeGroups();
				var groupedEmailTemplates = EmailTemplateService.GetGroupedEmailTemplates();
				var groupDetailsUrl = Url.CreateEmailTemplate() + "?group={0}";

				return Json
				(new
				{
					Collection = emailTemplateList,
					TotalItemCount = totalItemCount,
					GroupList = groupList,
					GroupedEmailTemplates = groupedEmailTemplates,
					GroupDetailsUrl = groupDetailsUrl,
					Cultures = cultures
				});
			}
		}

		public class Templates_DetailsModel
		{
			public string group { get; set; }
		}

		/// <summary>
		/// An empty id yields a new template for model.group. The template is wrapped in
		/// EmailTemplateWrapper, and its group and that group's title are resolved from the
		/// template itself, not from the request.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.TASK_ADMIN, ApplicationUserRoleEnum.BACKOFFICE_ADMIN, ApplicationUserRoleEnum.SCHEME_ADMIN)]
		public ActionResult Templates_Details([FromRoute] string id, [FromBody] Templates_DetailsModel model)
		{
			using (var context = GetDataContext($"\"{id}\" e-mail template is requesting (group=\"{model.group}\")."))
			{
				var emailTemplateWrapper = new EmailTemplateWrapper
				{
					EmailTemplate = id.IsEmpty()
						? EmailTemplateService.GetNew(model.group)
						: EmailTemplateService.GetDetails(context, id)
				};

				// ObjectList is a fixed pair of labels sent with every response.
				var objectList = new[] { "PNR from ticket", "PNR (ticket processing)" };
				var group = TemplateGroups.GetGroup(emailTemplateWrapper.EmailTemplate);
				var groupTitle = TemplateGroups.GetGroupTitle(group);

				return Json(new { EmailTemplate = emailTemplateWrapper, ObjectList = objectList, GroupTitle = groupTitle });
			}
		}

		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.TASK_ADMIN, ApplicationUserRoleEnum.BACKOFFICE_ADMIN, ApplicationUserRoleEnum.SCHEME_ADMIN)]
		public ActionResult Templates_New([FromBody] Templates_DetailsModel model)
		{
			return Templates_Details(string.Empty, model);
		}

		/// <summary>
		/// Clones the template under the current user's full name and reports only success; the
		/// clone's id is not returned.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.BACKOFFICE_ADMIN)]
		public ActionResult Templates_Clone([FromRoute] string id)
		{
			if (id == null) throw new ArgumentNullException(nameof(id));

			using (var context = GetDataContext("Clone of \"" + id + "\" e-mail template is requesting."))
			{
				var emailTemplate = EmailTemplateService.Clone(context, id, UserContext.Current.GetFullName());
				return Json(new { Success = true });
			}
		}

		/// <summary>
		/// folderId is optional, and only a positive value moves the saved template into that
		/// folder.
		/// </summary>
		public class Templates_SaveModel
		{
			public string emailTemplateJson { get; set; }
			public int? folderId { get; set; }
		}

		/// <summary>
		/// The whole template JSON is included in the context description. After saving, the
		/// template is placed in the requested folder: the folder collection is read, the item is
		/// moved, and the collection is handed back to SetFolders.
		/// </summary>
		[HttpPost]
		[ValidateJson]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.BACKOFFICE_ADMIN)]
		public ActionResult Templates_Save([FromBody] Templates_SaveModel model)
		{
			if (model == null) throw new ArgumentNullException(nameof(model));
			if (model.emailTemplateJson.IsEmpty()) throw new ArgumentNullException(nameof(model.emailTemplateJson));

			using (var context = GetDataContext($"Template is saving (json=\"{model.emailTemplateJson}\")"))
			{
				var emailTemplateId = EmailTemplateService.Save(context, model.emailTemplateJson, UserContext.Current.GetFullName());
				if (model.folderId.HasValue && model.folderId.Value > 0)
				{
					var folderCollection = GlobalSettings.GetFolders(FolderType.EmailTemplates);
					folderCollection.MoveItemToFolder(emailTemplateId, model.folderId.Value);
					GlobalSettings.SetFolders(FolderType.EmailTemplates, folderCollection);
				}
				return Json(new { Url = Url.Templates(emailTemplateId) });
			}
		}

		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.BACKOFFICE_ADMIN)]
		public ActionResult Templates_Delete([FromRoute] string id)
		{
			if (id == null || id.IsEmpty()) throw new ArgumentNullException(nameof(id));

			using (var context = GetDataContext("\"" + id + "\" template is deleting."))
			{
				EmailTemplateService.Delete(context, id);
				return Json(new { });
			}
		}

		/// <summary>
		/// Walks every template group and loads its templates. Only groups with at least one
		/// template are kept, in the order GetAllGroups returns them, and each template is reduced
		/// to id and name.
		/// </summary>
		[HttpGet]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.TASK_ADMIN, ApplicationUserRoleEnum.BACKOFFICE_ADMIN, ApplicationUserRoleEnum.SCHEME_ADMIN)]
		public ActionResult Templates_Groups()
		{
			using (var context = GetDataContext("List of template groups is requesting."))
			{
				var groupedEmailTemplates = new List<EmailTemplateGroup>();
				var groupedList = TemplateGroups.GetAllGroups();
				foreach (var valueTuple in groupedList)
				{
					var group = TemplateGroups.GetGroup(valueTuple.Value);
					var emailTemplateList = EmailTemplate.GetTemplates(context, group);
					if (emailTemplateList.Count > 0)
					{
						groupedEmailTemplates.Add(new EmailTemplateGroup
						{
							GroupName = valueTuple.Text,
							EmailTemplates = emailTemplateList
								.Select(n => new EmailTemplateInfo { Id = n.Id, Name = n.Name })
								.ToList()
						});
					}
				}

				return Json(new { Templates = groupedEmailTemplates });
			}
		}

		/// <summary>
		/// Carries the template parts themselves (subject, HTML, PDF settings, addresses) rather
		/// than a stored template. instanceItemType and instanceItemCode, together with schemeId,
		/// select the scheme instance that supplies the data.
		/// </summary>
		public class Templates_PreviewModel
		{
			public string emailTemplateId { get; set; }
			public string instanceItemType { get; set; }
			public string instanceItemCode { get; set; }
			public string schemeId { get; set; }
			public SendToEnum sendTo { get; set; }

			public string timeZone { get; set; }
			public string senderName { get; set; }
			public string senderEmail { get; set; }
			public string subject { get; set; }
			public string htmlTemplate { get; set; }
			public bool attachPdf { get; set; }
			public string pdfName { get; set; }
			public string pdfTemplate { get; set; }
			public bool sendIndividualEmails { get; set; }

			public string culture { get; set; }

			public string toEmail { get; set; }
			public string ccEmail { get; set; }
			public string bccEmail { get; set; }
		}

		/// <summary>
		/// instanceItemType is required. The context prefers cached data and stores the requested
		/// time zone under "VariablesTimeZone". With no instance code, the preview renders without
		/// data; with a code that matches no scheme instance, the answer is Success false.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.TASK_ADMIN, ApplicationUserRoleEnum.BACKOFFICE_ADMIN, ApplicationUserRoleEnum.SCHEME_ADMIN, ApplicationUserRoleEnum.TICKET_PROCESSING, ApplicationUserRoleEnum.TRANSFER)]
		public async Task<ActionResult> Templates_Preview([FromBody] Templates_PreviewModel model, CancellationToken ct)
		{
			if (model == null) throw new ArgumentNullException(nameof(model));
			if (model.instanceItemType.IsEmpty()) throw new ArgumentNullException(nameof(model.instanceItemType));

			var queryString = $"Template preview for \"{model.instanceItemCode}\" ({model.culture}) is requesting.";
			await using (var context = GetDataContext(queryString))
			{
				context.CacheUse = CacheUseHint.Prefer;
				context["VariablesTimeZone"] = model.timeZone;
				SchemeInstance schemeInstance = null;
				if (model.instanceItemCode.IsNotEmpty())
				{
					schemeInstance = SchemeInstanceHelper.GetSchemeInstance(model.instanceItemType, model.instanceItemCode, model.schemeId, context);
					if (schemeInstance == null)
					{
						return Json(new { Success = false });
					}
				}

				var emailPreview = await GetPreviewAsync(
					schemeInstance,
					model.sendTo, model.senderName, model.senderEmail, model.subject, model.htmlTemplate, 
						model.attachPdf, model.pdfName, model.pdfTemplate, 
						model.sendIndividualEmails,
						model.culture, model.toEmail, model.ccEmail, model.bccEmail, 
						context, ct);

				return Json(new {success = true, data = emailPreview});
			}
		}

		/// <summary>
		/// Collects the data objects of the scheme instance (none when there is no instance) and
		/// fills in the recipient address according to sendTo. It then renders the subject,
		/// addresses, HTML and plain bodies, and the optional PDF inside a CultureDomain for the
		/// requested culture.
		/// </summary>
		private static async Task<EmailPreview> GetPreviewAsync(SchemeInstance schemeInstance, SendToEnum sendTo, string senderName, string senderEmail, string subject, string template,
			bool attachPdf, string pdfName, string pdfTemplate, bool sendIndividualEmails, string culture, string toEmail, string ccEmail, string bccEmail, 
			DataContext context, CancellationToken ct)
		{
			if (template == null) template = string.Empty;

			var data = schemeInstance != null ? await schemeInstance.GetAllObjectsAsync(context, ct) : Array.Empty<object>();
			// For individual e-mails, the main passenger of the first GdsBooking is appended to
			// the data objects. Without a booking or a passenger, the data stays unchanged.
			if (sendIndividualEmails)
			{
				var gdsBooking = data.Where(n => n is GdsBooking).Cast<GdsBooking>().FirstOrDefault();
				if (gdsBooking != null)
				{
					var passenger = gdsBooking.GetMainPassenger(context);
					if (passenger != null)
					{
						var contextData = data.ToList();
						contextData.Add(passenger);
						data = contextData.ToArray();
					}
				}
			}
			
			var result = new EmailPreview();
				
			// Client and Recipient both call GetClientEmailAddressAsync and differ only in the
			// flag passed. Agent falls back to the posted toEmail when there is no instance.
			// Intermediate stays empty here and is filled from toEmail as a template further down.
			switch(sendTo)
			{
				case SendToEnum.Client:
					result.ClientEmail = schemeInstance != null ? await schemeInstance.GetClientEmailAddressAsync(context, false, ct) : null;
					break;
				case SendToEnum.Recipient:
					result.ClientEmail = schemeInstance != null ? await schemeInstance.GetClientEmailAddressAsync(context, true, ct) : null;
					break;
				case SendToEnum.Agent:
					result.ClientEmail = schemeInstance != null ? await schemeInstance.GetAgentEmailAddressAsync(context, ct) : toEmail;
					break;
				case SendToEnum.Intermediate:
					break;
			}

			using (new CultureDomain(culture, culture))
			{
				// The body is wrapped in <body> tags when it contains none in any letter case.
				// GetHtmlPreview relies on this shape to detect an empty result and to swap the
				// tags for a styled div.
				if (!template.Contains("<body>", StringComparison.InvariantCultureIgnoreCase))
					template = "<body>" + template + "</body>";

				var emailTemplate = new EmailTemplatePart(subject, template);

				result.Subject = await emailTemplate.Subject.PrepareTextAsync(context, data, ct);
				if (toEmail.IsNotEmpty() && (sendTo == SendToEnum.Intermediate))
					result.ClientEmail = PrepareTemplateText(toEmail, context, data);
				if (ccEmail.IsNotEmpty())
					result.CcEmail = PrepareTemplateText(ccEmail, context, data);
				if (bccEmail.IsNotEmpty())
					result.BccEmail = PrepareTemplateText(bccEmail, context, data);
				if (senderName.IsNotEmpty())
					result.SenderName = PrepareTemplateText(senderName, context, data);
				if (senderEmail.IsNotEmpty())
					result.SenderEmail = PrepareTemplateText(senderEmail, context, data);

				var htmlPreview = GetHtmlPreview(emailTemplate, data, context);
				result.HtmlPreview = htmlPreview;
				// When the HTML preview carries the EMAIL_IS_EMPTY marker, a fixed message
				// replaces the plain-text conversion.
				result.PlainPreview = htmlPreview.Contains(EMAIL_IS_EMPTY) == false
					? await GetPlainPreviewAsync(context, htmlPreview, ct)
					: "<br>E-mail content is empty.<br><br>";

				if (attachPdf)
				{
					// The PDF template is wrapped the same way as the body. A non-empty rendered
					// PDF name is made to end with ".pdf", so "Invoice" becomes "Invoice.pdf".
					if (!pdfTemplate.Contains("<body>", StringComparison.InvariantCultureIgnoreCase))
						pdfTemplate = "<body>" + pdfTemplate + "</body>";

					var pdfTemplatePart = new HtmlToPdfAttachTemplatePart(pdfName, pdfTemplate);

					result.PdfName = await pdfTemplatePart.Name.PrepareTextAsync(context, data, ct);
					if (result.PdfName.IsNotEmpty())
						result.PdfName = result.PdfName.EnsureEndsWith(".pdf");

					string pdfPreview = await GetPdfPreviewAsync(pdfTemplatePart, data, context, ct);

					result.PdfPreview = pdfPreview;
				}
			}
			
			return result;
		}

		/// <summary>
		/// Renders a short field such as an address or a sender name as a plain-text template over
		/// the same data objects, synchronously.
		/// </summary>
		private static string PrepareTemplateText(string templateText, DataContext context, object[] contextData)
		{
			var template = new PlainTextTemplate { TemplateString = templateText };
			return template.PrepareText(context, contextData);
		}
		
		/// <summary>
		/// Any failure of GetPlainAsync is logged and replaced by HtmlToText on the same HTML, so
		/// the plain part alone cannot make the preview fail.
		/// </summary>
		private static async Task<string> GetPlainPreviewAsync(DataContext context, string htmlPreview, CancellationToken ct)
		{
			string plainPreview = string.Empty;
			try
			{
				plainPreview = await HtmlPartTemplate.GetPlainAsync(context, htmlPreview, ct);
			}
			catch (Exception exception)
			{
				Log
					.ForContext<AdministrationApiController>()
					.Error(exception, "Unable to get plain view of email");
				// the plain preview only serves template testing here, so a rough conversion is enough
				plainPreview = htmlPreview.HtmlToText();
			}
			return plainPreview;
		}

		/// <summary>
		/// A body that renders to exactly "&lt;body&gt;&lt;/body&gt;", in any case, is replaced by
		/// a paragraph holding EMAIL_IS_EMPTY. A result framed by &lt;body&gt; and &lt;/body&gt;
		/// loses those 6 and 7 characters and is put into a div styled with the default font
		/// family, size, colour and background from EmailSettings. For example,
		/// "&lt;body&gt;Hi&lt;/body&gt;" (15 characters) gives Substring(6, 2) = "Hi".
		/// </summary>
		private static string GetHtmlPreview(EmailTemplatePart emailTemplatePart, object[] data, DataContext context)
		{
			var htmlPreview = emailTemplatePart.Body.PrepareText(context, data);
			if (htmlPreview.EqualsIgnoreCase("<body></body>"))
				htmlPreview = $"<body><p class=\"empty-email\">{EMAIL_IS_EMPTY}</p></body>";

			if (htmlPreview.StartsWith("<body>") && htmlPreview.EndsWith("</body>"))
			{
				var bodyText = htmlPreview.Substring(6, htmlPreview.Length - 6 - 7);
				htmlPreview = $"<div style=\"font-family:{EmailSettings.EmailDefaultFontFamily};font-size:{EmailSettings.EmailDefaultFontSize};color:{EmailSettings.EmailDefaultFontColor};background-color:{EmailSettings.EmailDefaultBackColor}\">{bodyText}</div>";
			}

			return htmlPreview;
		}

		/// <summary>
		/// Returns null when the rendered HTML is empty or just "&lt;body&gt;&lt;/body&gt;", or
		/// when HtmlToPdfAsync reports failure. Otherwise the PDF bytes written to the memory
		/// stream are returned as a Base64 string.
		/// </summary>
		private static async Task<string> GetPdfPreviewAsync(HtmlToPdfAttachTemplatePart pdfTemplatePart, object[] data, DataContext context, CancellationToken ct)
		{
			var htmlPreview = await pdfTemplatePart.HtmlBody.PrepareTextAsync(context, data, ct);
			if (htmlPreview.IsEmpty() || htmlPreview.EqualsIgnoreCase("<body></body>"))
				return null;

			using (MemoryStream mStream = new MemoryStream())
			{
				bool IsHtmlToPdfRun = await WkHtmlToPdfWrapper.HtmlToPdfAsync(htmlPreview, mStream, true, ct);
				if (!IsHtmlToPdfRun)
					return null;

				var bytes = mStream.ToArray();
				var base64 = Convert.ToBase64String(bytes);
				return base64;
			}
		}

		#endregion Templates


		#region Countries

		/// <summary>
		/// Country Ids are upper-cased with the invariant culture before the calendar lookup, so
		/// that lookup always receives upper-case codes, whatever case the country list uses.
		/// </summary>
		[HttpGet]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.SYSTEM)]
		public ActionResult Countries()
		{
			using (var context = GetDataContext("List of countries is requesting."))
			{
				var countryList = CountryService.GetList(QueryParams.GetSearchQuery(Request), 
					QueryParams.GetSortField(Request),
					QueryParams.GetIsDescending(Request),
					QueryParams.GetPage(Request),
					UserSettings.DEFAULT_PAGE_SIZE,
					context,
					out var totalItemCount);

				var countryCodeList = countryList.Select(n => n.Id.ToUpperInvariant()).ToList();

				var calendarList = CalendarService.GetCountryCalendars(countryCodeList, context);
				
				return Json
					(new
					 {
						 Collection = countryList,
						 TotalItemCount = totalItemCount,
						 CalendarList = calendarList
					 });
			}
		}

		public class Countries_UpdateModel
		{
			public string countryId { get; set; }
			public bool requireSecuredFlightInfo { get; set; }
			public bool requireApisInfo { get; set; }
		}

		/// <summary>
		/// Updates the two flags of one country exactly as posted and answers with an empty object.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.SYSTEM)]
		public ActionResult Countries_Update([FromBody] Countries_UpdateModel model)
		{
			var queryString = $"Country \"{model.countryId}\" is updating (requireSecuredFlightInfo={model.requireSecuredFlightInfo}, requireApisInfo={model.requireApisInfo})";
			using (var context = GetDataContext(queryString))
			{
				CountryService.Update(model.countryId, model.requireSecuredFlightInfo, model.requireApisInfo, context);
				return Json(new { });
			}
		}

		#endregion Countries


		#region Reports_V2

		public class Reports_RegenerateModel
		{
			public string reportAlias { get; set; }
		}

		public class Reports_SubscribersModel
		{
			public int reportId { get; set; }
		}

		/// <summary>
		/// Each subscriber becomes a link and a full name. The user is read with GetUser once per
		/// subscriber and its full name is taken directly. isUserManager is returned alongside the
		/// list.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.SYSTEM)]
		public async Task<ActionResult> Reports_Subscribers([FromBody] Reports_SubscribersModel model, CancellationToken ct)
		{
			await using (var context = GetDataContext($"Subscribers of \"{model.reportId}\" report are requesting."))
			{
				using (var scope = ServiceActivator.GetScope())
				{
					var userService = scope.ServiceProvider.GetService<IUserService>();

					var subscriberIdList = await ReportSubscriber.GetSubscribedApplicationUsersAsync(context, model.reportId, ct).ConfigureAwait(false);
					var subscribers = subscriberIdList
						.Select(n => new
						{
							url = Url.User(n),
							fullName = userService.GetUser(n, context).GetFullName()
						}).ToList();

					var isUserManager = UserContext.Current.IsInRole(ApplicationUserRoleEnum.USER_MANAGER);

					return Json(new {subscribers, isUserManager});
				}
			}
		}

		#endregion  Reports_V2


		#region Unused tickets

		/// <summary>
		/// Reads a page using the filters and page size stored in the user's settings and the
		/// search criteria, sort and page from the query string. It adds the optimized ticket Ids,
		/// the selection split against the page, and the ticket numbers that have comments.
		/// </summary>
		[HttpGet]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.OPERATOR)]
		public async Task<ActionResult> UnusedTickets(CancellationToken ct)
		{
			await using (var context = GetDataContext("Unused tickets are requesting."))
			{
				var ticketList = await UnusedTicketService.GetListAsync(UserContext.Current.GetSettings().UnusedTicketFilters,
						QueryParams.GetSearchCriteria(Request),
						QueryParams.GetSortField(Request),
						QueryParams.GetIsDescending(Request),
						QueryParams.GetPage(Request),
						UserContext.Current.GetSettings().UnusedTicketsPageSettings.PageSize,
						context,
						ct)
					.ConfigureAwait(false);

				var optimizedTicketIdList = TicketService.GetOptimizedTickets(ticketList.Tickets, context);
				var ticketIdList = ticketList.Tickets.Select(n => n.Id).ToList();

				var selectedTicketIdList = UnusedTicketService.GetSelection(UserContext.Current.UserName);
				// The stored selection is split against this page. Selection {A, B, C} and page
				// {B, C, D} give inner {B, C} and outer {A}, and only the outer Ids are summarised
				// through GetGroupOperationAccessibility.
				var innerSelectedTicketIdList = selectedTicketIdList.Intersect(ticketIdList).ToList();
				var outerSelectedTicketIdList = selectedTicketIdList.Except(ticketIdList).ToList();
				var outerSelectionState = UnusedTicketService.GetGroupOperationAccessibility(outerSelectedTicketIdList);

				var hasSystemRights = UserContext.Current.IsInRole(ApplicationUserRoleEnum.SYSTEM);

				// Ticket numbers are de-duplicated before asking which of them have comments.
				var ticketNoList = ticketList.Tickets.Select(n => n.TicketNumber).Distinct().ToList();
				var commentedTicketNoList = CommentService.HasComments(EntityType.TicketNumberTicketProcessor, ticketNoList, context);

				return Json(new { 
					Collection = ticketList.Tickets, 
					TotalItemCount = ticketList.TotalCount, 
					SelectedTicketIdList = innerSelectedTicketIdList,
					OuterSelectionState = outerSelectionState,
					OptimizedTicketIdList = optimizedTicketIdList,
					HasSystemRights = hasSystemRights,
					CommentedTicketNoList = commentedTicketNoList
				});
			}
		}

		/// <summary>
		/// Returns the user's stored filters together with the option lists used to edit them.
		/// Period types keep enum order, while coupon statuses are sorted by their label.
		/// </summary>
		[HttpGet]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.OPERATOR)]
		public ActionResult UnusedTickets_Filters()
		{
			using (GetDataContext("Filters of unused tickets are requesting."))
			{
				var filter = UserContext.Current.GetSettings().UnusedTicketFilters;
				var gdsTypeList = GdsBackendBase.PossibleGdsTypes;
				var tagList = DashboardSettings.UnusedTicketTags.Tags;
				
				var periodTypeList = ((UnusedTicketFilterPeriodType[])Enum.GetValues(typeof(UnusedTicketFilterPeriodType)))
					.Select(n => new ListItem { Value = n.ToString(), Text = n.ToHumanString() })
					.ToList();

				var statusList = Enum.GetValues(typeof(GdsTicketCouponStatusEnum))
					.Cast<GdsTicketCouponStatusEnum>()
					.Select(n => new ListItem { Value = n.ToString(), Text = n.ToHumanString() })
					.OrderBy(n => n.Text)
					.ToList();

				return Json(new
				{
					Filters = filter, 
					GdsTypeList = gdsTypeList,
					TagList = tagList, 
					PeriodTypeList = periodTypeList,
					StatusList = statusList
				});
			}		
		}

		/// <summary>
		/// Replaces the unused-ticket filters in the current user's settings with the posted object
		/// as a whole.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.OPERATOR)]
		public ActionResult UnusedTickets_Filters([FromBody] UnusedTicketFilters filters)
		{
			UserContext.Current.GetSettings().UnusedTicketFilters = filters;
			return Json(new { });
		}
		
		public class UnusedTickets_SelTicketsModel
		{
			public IList<string> ticketIdList { get; set; }
			public bool isSelected { get; set; }
		}
		
		/// <summary>
		/// A null Id list becomes empty. isSelected chooses between adding the Ids to the user's
		/// stored selection and removing them from it.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.OPERATOR)]
		public ActionResult UnusedTickets_SelTickets([FromBody] UnusedTickets_SelTicketsModel model)
		{
			model.ticketIdList = model.ticketIdList ?? new List<string>();

			if (model.isSelected)
				UnusedTicketService.AddSelection(model.ticketIdList, UserContext.Current.UserName);
			else
				UnusedTicketService.RemoveSelection(model.ticketIdList, UserContext.Current.UserName);

			return Json(new { });
		}

		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.OPERATOR)]
		public ActionResult UnusedTickets_ClearSelTickets()
		{
			UnusedTicketService.ClearSelection(UserContext.Current.UserName);
			return Json(new { });
		}

		public class UnusedTickets_SetStatusModel
		{
			public UnusedTicketStatusEnum status { get; set; }
			public bool isSet { get; set; }
			public string ticketId { get; set; }
		}

		/// <summary>
		/// An empty ticketId applies the status to the whole stored selection; otherwise it applies
		/// only to that ticket. The Ids are logged before and after the update. Only the Ids the
		/// service reports as updated leave the selection: with selection {A, B} and updated {A}, B
		/// stays selected.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.OPERATOR)]
		public async Task<ActionResult> UnusedTickets_SetStatus([FromBody] UnusedTickets_SetStatusModel model)
		{
			var ticketIdList = model.ticketId.IsEmpty()
				? UnusedTicketService.GetSelection(UserContext.Current.UserName).ToArray()
				: new[] { model.ticketId };

			var userName = UserContext.Current.GetFullName();
			
			Log.ForContext<AdministrationApiController>().Information("User: {UserName}, Status: {Status}, IsSet: {IsSet}, ticketId: {TicketId}, ticketIdList: {TicketIdList}", 
				userName, model.status, model.isSet, model.ticketId, string.Join(", ", ticketIdList));

			var updatedTicketIdList = await UnusedTicketService.SetStatusAsync(model.status, model.isSet, ticketIdList, userName).ConfigureAwait(false);

			Log.ForContext<AdministrationApiController>().Information("User: {UserName}, Status: {Status}, IsSet: {IsSet}, ticketId: {TicketId}, ticketIdList: {TicketIdList}", 
				userName, model.status, model.isSet, model.ticketId, string.Join(", ", updatedTicketIdList));

			UnusedTicketService.RemoveSelection(updatedTicketIdList, UserContext.Current.UserName);
			return Json( new {UpdatedTicketIdList = updatedTicketIdList});
		}

		/// <summary>
		/// Returns the unused-tickets page settings stored for the current user.
		/// </summary>
		[HttpGet]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.OPERATOR)]
		public ActionResult UnusedTickets_Settings()
		{
			var settings = UserContext.Current.GetSettings().UnusedTicketsPageSettings;
			return Json(new {Settings = settings});
		}

		public class UnusedTickets_SettingsModel
		{
			public UnusedTicketsPageSettings settings { get; set; }
		}

		/// <summary>
		/// A null model or null settings are rejected; otherwise the stored page settings are
		/// replaced as a whole.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.OPERATOR)]
		public ActionResult UnusedTickets_Settings([FromBody] UnusedTickets_SettingsModel model)
		{
			if (model == null) throw new ArgumentNullException(nameof(model));
			if (model.settings == null) throw new ArgumentNullException("model.settings");

			UserContext.Current.GetSettings().UnusedTicketsPageSettings = model.settings;
			return Json(new { });
		}
		
		/// <summary>
		/// TotalMileage is the sum of Mileage over the returned segments, and 0 when there are
		/// none.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.OPERATOR)]
		public ActionResult UnusedTickets_Segments([FromQuery] string ticketNo, [FromQuery] string pnr)
		{
			if (ticketNo.IsEmpty()) throw new ArgumentNullException(nameof(ticketNo));
			if (pnr.IsEmpty()) throw new ArgumentNullException(nameof(pnr));
			
			using (var context = GetDataContext($"Segments of \"{ticketNo}\" ticket is requesting (pnr=\"{pnr}\")."))
			{
				var segmentList = UnusedTicketService.GetSegments(ticketNo, pnr, context);
				var totalMileage = segmentList.Sum(n => n.Mileage);
				
				return Json(new
				{
					Segments = segmentList, 
					TotalMileage = totalMileage
				});
			}		
		}

		public class UnusedTickets_ApplyTagActionsModel
		{
			public TagAction[] tagActions { get; set; }
			public string ticketId { get; set; }
		}

		/// <summary>
		/// As in SetStatus, an empty ticketId targets the whole selection. Afterwards the whole
		/// selection is cleared, even when a single ticket was targeted. Each result tuple becomes
		/// an entityId/entityName pair.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.OPERATOR)]
		public async Task<ActionResult> UnusedTickets_ApplyTagActions([FromBody] UnusedTickets_ApplyTagActionsModel model)
		{
			var ticketIdList = model.ticketId.IsEmpty()
				? UnusedTicketService.GetSelection(UserContext.Current.UserName).ToArray()
				: new[] { model.ticketId };

			var userName = UserContext.Current.GetFullName();
			var applyTagResult = await UnusedTicketService.ApplyTagActionsAsync(model.tagActions, ticketIdList, userName).ConfigureAwait(false);
			UnusedTicketService.ClearSelection(UserContext.Current.UserName);

			var entityList = applyTagResult.Select(n => new { entityId = n.Item1, entityName = n.Item2 }).ToArray();
			return Json(new { Entities = entityList });
		}

		public class UnusedTickets_TaggedModel
		{
			public int tagId { get; set; }
			public int limit { get; set; }
		}

		/// <summary>
		/// Passes the tag and limit to GetTagged and returns the tickets together with the total
		/// tagged count.
		/// </summary>
		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.SYSTEM, ApplicationUserRoleEnum.OPERATOR)]
		public ActionResult UnusedTickets_Tagged([FromBody] UnusedTickets_TaggedModel model)
		{
			using (var context = GetDataContext($"List of unused ticket with \"{model.tagId}\" tag is requesting (limit={model.limit})."))
			{
				var taggedList = UnusedTicketService.GetTagged(context, model.tagId, model.limit, out var totalTaggedCount);
				return Json(new { Tickets = taggedList, TotalTaggedCount = totalTaggedCount });
			}
		}

		/// <summary>
		/// Returns the filter produced by GetFullFilter, independent of the filters stored for the
		/// user.
		/// </summary>
		[HttpGet]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.OPERATOR)]
		public ActionResult UnusedTickets_EmptyFilter()
		{
			using (GetDataContext("Empty filter for unused tickets are requesting."))
			{
				var filter = UnusedTicketFilters.GetFullFilter();
				return Json(new { Filter = filter });
			}
		}

		#endregion Unused tickets


		#region Currency

		/// <summary>
		/// Exists is true when the code resolves to a currency; otherwise Currency is null.
		/// </summary>
		[HttpGet]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.SYSTEM)]
		public ActionResult GetCurrency(string currencyCode)
		{
			using (var context = GetDataContext("Currency \"" + currencyCode + "\" is requesting."))
			{
				var currency = Currency.GetCurrency(currencyCode, context);
				return Json(new { Exists = currency != null, Currency = currency });
			}
		}

		#endregion Currency
	}
}
