/*
 * Serves the JSON endpoints behind the support admin pages for topic templates and support topics:
 * lists, details, new, save, delete, preview and translation. Most actions open a data context
 * from GetDataContext inside a using block and pass it to static calls on TopicTemplateService,
 * SupportTopicService, IssueService or TranslationService. The context is disposed when the block
 * ends, so each service call must finish inside it. List actions take the sort field, direction
 * and page from the request and the page size from the current user's settings. They send back the
 * items with a total count. Request bodies bind to the nested model classes at the end of the
 * class.
 */
namespace EVDEFEN.Web.Admin.Controllers
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Microsoft.AspNetCore.Mvc;
	using BrivoLio;
	using BrivoLio.AccountTypes;
	using BrivoLio.Services.EmailTemplates.Data;
	using BrivoLio.Settings;
	using BrivoLio.TextTemplates;
	using BelbeRix;
	using EVDEFEN.Processor.WF;
	using EVDEFEN.Support.DataFabric;
	using EVDEFEN.Support.Services.Issues;
	using EVDEFEN.Support.Services.SupportTopics;
	using EVDEFEN.Travel.Services.TopicTemplates;
	using EVDEFEN.Travel.Services.Translation;
	using EVDEFEN.Travel.Services.TopicTemplates.Data;
	using EVDEFEN.Web.Admin.Attributes;
	using EVDEFEN.Web.Admin.Code;
	using EVDEFEN.Web.Admin.Extensions;
	using EVDEFEN.Web.Services;
	using EVDEFEN.Web.Services.Helpers;
	using EVDEFEN.Web.Services.Mvc;
	using EVDEFEN.Web.Services.User;
	using EVDEFEN.Web.TravelAdmin.Services.Helpers;
	using EVDEFEN.Support.Extensions;

	/// <summary>
	/// The class-level AjaxRolesAuthorize with ApplicationUserRoleEnum.TgAdmin applies to every
	/// action below.
	/// </summary>
	[AjaxRolesAuthorize(ApplicationUserRoleEnum.TgAdmin)]
	public class SupportApiController : BaseApiController
	{
		/// <summary>
		/// Upper bound on the count asked of Templates_LastIssues. A count equal to it passes; one
		/// above it throws.
		/// </summary>
		private const int MaxLastProcessedBookings = 50;

		/// <summary>
		/// Returns one page of reply templates filtered by categoryId and bookingRelated. It also
		/// returns what the list needs: categories, supported cultures and the link for creating a
		/// template.
		/// </summary>
		[HttpGet]
		public ActionResult ReplyTemplates(bool bookingRelated, int categoryId = 0)
		{
			using (var dataContext = GetDataContext(
				$"\"Reply\" templates are requesting (bookingRelated={bookingRelated}, categoryId={categoryId})."))
			{
				var categories = TopicTemplateService.GetTemplateCategories();
				// totalCount is GetReplyList's out value, so the client can page beyond the
				// returned items. The page size comes from EmailTemplateListPageSize in the
				// current user's settings.
				var items = TopicTemplateService.GetReplyList(dataContext,
					categoryId,
					bookingRelated,
					Request.GetSortField(),
					Request.GetIsDescending(),
					Request.GetPage(),
					UserContext.Current.GetSettings().EmailTemplateListPageSize,
					out int totalCount);
				var supportedCultures = CultureHelper.GetSupportedCultures();

				// Passing bookingRelated lets the new-template link keep this list's booking or
				// common mode.
				var newTemplateUri = Url.SupportTemplatesNew(bookingRelated);

				return Json(new
				{
					items,
					totalCount,
					supportedCultures,
					categories,
					newTemplateUri
				});
			}
		}

		/// <summary>
		/// Like ReplyTemplates but with no category or booking filter. The current user's full name
		/// is passed to GetSystemList.
		/// </summary>
		[HttpGet]
		public ActionResult SystemTemplates()
		{
			using (var dataContext = GetDataContext("\"System\" templates are requesting."))
			{
				var categories = TopicTemplateService.GetTemplateCategories();
				var items = TopicTemplateService.GetSystemList(dataContext,
					Request.GetSortField(),
					Request.GetIsDescending(),
					Request.GetPage(),
					UserContext.Current.GetSettings().EmailTemplateListPageSize,
					UserContext.Current.GetFullName(), out int totalCount);
				var supportedCultures = CultureHelper.GetSupportedCultures();

				return Json(new {items, totalCount, supportedCultures});
			}
		}

		/// <summary>
		/// Loads the stored template by id. It is sent with an empty TopicTemplatePart and that
		/// type's full name, so the client gets a blank part and its type beside the template, plus
		/// cultures and categories.
		/// </summary>
		[HttpPost]
		public ActionResult Templates_Details([FromRoute] string id)
		{
			using (var dataContext = GetDataContext($"Template \"{id}\" is requesting."))
			{
				var template = TopicTemplateService.GetDetails(dataContext, id);
				var part = new TopicTemplatePart();
				var partName = typeof (TopicTemplatePart).GetFullName();
				var supportedCultures = CultureHelper.GetSupportedCultures();

				var categories = TopicTemplateService.GetTemplateCategories();

				return Json(new {template, part, partName, supportedCultures, categories});
			}
		}

		/// <summary>
		/// Builds an unsaved template for the given bookingRelated flag without opening a data
		/// context. Categories here come from SupportSettings.Categories.Tags rather than from
		/// TopicTemplateService.
		/// </summary>
		[HttpPost]
		[ValidateJson]
		public ActionResult Templates_New([FromBody] Templates_NewModel model)
		{
			if (model == null)
				throw new ArgumentNullException("model");

			var template = TopicTemplateService.GetNew(model.bookingRelated);
			var part = new TopicTemplatePart();
			var partName = typeof (TopicTemplatePart).GetFullName();
			var supportedCultures = CultureHelper.GetSupportedCultures();
			var categories = SupportSettings.Categories.Tags;

			return Json(new {template, part, partName, supportedCultures, categories});
		}

		[HttpPost]
		[ValidateJson]
		public ActionResult Templates_Save([FromBody] Templates_SaveModel model)
		{
			if (model == null)
				throw new ArgumentNullException("model");

			// An empty templateJson is reported as ArgumentNullException too, so Save never
			// receives empty input.
			if (model.templateJson.IsEmpty())
				throw new ArgumentNullException("model.templateJson");

			using (var dataContext = GetDataContext("Template is saving."))
			{
				var savedTemplate = TopicTemplateService.Save(dataContext, model.templateJson,
					UserContext.Current.GetFullName());
				// IsSystem is checked first, so a system template returns to the system list
				// whatever its BookingRelated value. Otherwise true leads to the booking reply
				// list and false to the common reply list. The link goes back as location for the
				// client to navigate to.
				var url = TopicTemplateService.IsSystem(savedTemplate)
					? Url.SupportSystemTemplates()
					: savedTemplate.BookingRelated
						? Url.SupportBookingReplyTemplates()
						: Url.SupportCommonReplyTemplates();

				return Json(new {location = url});
			}
		}

		[HttpPost]
		public ActionResult Templates_Delete([FromRoute] string id)
		{
			if (id.IsEmpty())
				throw new ArgumentNullException("id");

			using (var dataContext = GetDataContext($"Template \"{id}\" is deleting."))
			{
				// An empty JSON object means Delete returned; an exception from Delete leaves the
				// action unhandled.
				TopicTemplateService.Delete(dataContext, id);

				return Json(new {});
			}
		}

		/// <summary>
		/// Renders a subject and HTML template in a culture against real data. An issue is looked
		/// up by issueId when it is non-zero, otherwise by a non-empty pnr. If no issue is found or
		/// its preview is null, a "GdsBooking" scheme instance is looked up by pnr and previewed
		/// instead.
		/// </summary>
		[HttpPost]
		public ActionResult Templates_Preview([FromBody] Templates_PreviewModel model)
		{
			if (model == null)
				throw new ArgumentNullException("model");

			using (var dataContext = GetDataContext(
				$"Template preview is requesting (issueId=\"{model.issueId}\", pnr=\"{model.pnr}\")."))
			{
				// Set before any lookup, so the issue, scheme instance and preview reads through
				// this context all use the caching hint.
				dataContext.CacheUse = CacheUseHint.TurnOnCaching;

				Support.DataFabric.Issue issue = null;
				EmailPreview preview = null;

				// A non-zero issueId wins, and pnr is then ignored for the issue lookup. The
				// fallback below still uses it.
				if (model.issueId != 0)
				{
					issue = IssueService.Get(model.issueId, dataContext);
				}
				else if (model.pnr.IsNotEmpty())
				{
					issue = IssueService.Find(model.pnr, dataContext);
				}

				if (issue != null)
					preview = SupportTopicService.GetPreview(issue, model.subject, model.htmlTemplate, model.cultureId,
						dataContext);

				if (preview == null)
				{
					var schemeInstance = SchemeInstanceHelper.GetSchemeInstance("GdsBooking", model.pnr, null,
						dataContext);

					if (schemeInstance != null)
						preview = SupportTopicService.GetPreview(schemeInstance, model.subject, model.htmlTemplate,
							model.cultureId, dataContext);
				}

				return preview != null
					? Json(new { success = true, preview }) //как в ре-бук RequestPreview для прелоадера понимать валидны ли какие то входны данные или нет а не смотреть на оценку каррота что данные не валидны
					: Json(new {success = false});
			}
		}

		/// <summary>
		/// Returns the id and pnr of the latest issues. Example: a count of 51 throws "Count 51 is
		/// exceeded limit (50 items)." before any data context is opened, while 50 reaches GetLast.
		/// </summary>
		[HttpPost]
		public ActionResult Templates_LastIssues([FromBody] Templates_LastIssuesModel model)
		{
			if (model.count > MaxLastProcessedBookings)
				throw new Exception($"Count {model.count} is exceeded limit ({MaxLastProcessedBookings} items).");

			using (var dataContext =
				GetDataContext("Last issues are requesting."))
			{
				dataContext.CacheUse = CacheUseHint.TurnOnCaching;

				// ToList runs the projection, including GetPnr, while the context is still open.
				var issues = IssueService.GetLast(model.count, dataContext)
					.Select(n => new {id = n.IssueId, pnr = n.GetPnr()}).ToList();

				return Json(new {issues});
			}
		}

		/// <summary>
		/// Pages support topics with the same sort, page and page-size sources as the template
		/// lists, and adds the link for creating a topic.
		/// </summary>
		[HttpGet]
		public ActionResult Topics()
		{
			using (var dataContext = GetDataContext("Support topics are requesting."))
			{
				var items = SupportTopicService.GetList(dataContext,
					Request.GetSortField(),
					Request.GetIsDescending(),
					Request.GetPage(),
					UserContext.Current.GetSettings().EmailTemplateListPageSize,
					out var totalCount);

				var newUri = Url.SupportTopicsNew();

				return Json(new {items, totalCount, newUri});
			}
		}

		[HttpPost]
		public ActionResult Topics_Details([FromRoute]string id)
		{
			using (var dataContext = GetDataContext($"Support topic \"{id}\" is requesting."))
			{
				// An id equal to Guid.Empty's string form yields a fresh topic from GetNew instead
				// of a lookup. Either way, translations are fetched by the topic's Name.
				var topic = id == Guid.Empty.ToString()
					? SupportTopicService.GetNew()
					: SupportTopicService.GetDetails(dataContext, id);

				var translations = TranslationService.GetTranslations(dataContext, topic.Name);

				return Json(new {topic, translations});
			}
		}

		[HttpPost]
		[ValidateJson]
		public ActionResult Topics_New()
		{
			// Same response shape as Topics_Details, built for a new topic without reading any id.
			using (var dataContext = GetDataContext("New support topic is requesting."))
			{
				var topic = SupportTopicService.GetNew();
				var translations = TranslationService.GetTranslations(dataContext, topic.Name);

				return Json(new {topic, translations});
			}
		}

		[HttpPost]
		[ValidateJson]
		public ActionResult Topics_Save([FromBody]Topics_SaveModel model)
		{
			if (model == null)
				throw new ArgumentNullException("model");

			if (model.topicJson.IsEmpty())
				throw new ArgumentNullException("topicJson");

			using (var dataContext = GetDataContext("Support topic is saving."))
			{
				// Saves the topic JSON and its translations under the current user's full name.
				// The topics list URL then goes back as location.
				SupportTopicService.Save(dataContext, model.topicJson, model.translations, UserContext.Current.GetFullName());
				var location = Url.SupportTopics();

				return Json(new {location});
			}
		}

		[HttpPost]
		public ActionResult Topics_Delete([FromRoute]string id)
		{
			if (id.IsEmpty())
				throw new ArgumentNullException("id");

			using (var dataContext = GetDataContext($"Support topic \"{id}\" is deleting."))
			{
				SupportTopicService.Delete(dataContext, id);

				return Json(new {});
			}
		}

		[HttpPost]
		public ActionResult Topics_Check([FromBody]Topics_CheckModel model)
		{
			if (model == null)
				throw new ArgumentNullException("model");

			if (model.topicName.IsEmpty())
				throw new ArgumentNullException("topicName");

			using (var dataContext = GetDataContext($"Support topic \"{model.topicId}\" is checking (topicName=\"{model.topicName}\").")
			)
			{
				// valid holds CheckNameUnique's answer for this name. topicId is passed through
				// exactly as sent.
				var valid = SupportTopicService.CheckNameUnique(model.topicId, model.topicName, dataContext);

				return Json(new {valid});
			}
		}

		[HttpPost]
		public ActionResult Topics_Translate([FromBody]Topics_TranslateModel model)
		{
			// Each required field is checked in order, and the first empty one throws. The
			// translation comes from TranslationService.TranslateByBing. The data context is
			// opened with a description of the text and language and disposed once the call
			// returns.
			if (model == null)
				throw new ArgumentNullException("model");

			if (model.englishText.IsEmpty())
				throw new ArgumentNullException("englishText");

			if (model.languageId.IsEmpty())
				throw new ArgumentNullException("languageId");

			using (
				GetDataContext(
					$"Text \"{model.englishText}\" of support topic is translating (languageId=\"{model.languageId}\")."))
			{
				var translation = TranslationService.TranslateByBing(model.englishText, model.languageId);

				return Json(new {translation});
			}
		}

		#region Request models

		/// <summary>
		/// Each model binds the JSON body of the action named in its prefix.
		/// </summary>
		public class Templates_NewModel
		{
			public bool bookingRelated { get; set; }
		}

		public class Templates_SaveModel
		{
			public string templateJson { get; set; }
		}

		public class Templates_PreviewModel
		{
			/// <summary>
			/// An issueId of 0 means no issue was chosen, and Templates_Preview then tries pnr.
			/// </summary>
			public long issueId { get; set; }
			public string pnr { get; set; }
			public string subject { get; set; }
			public string htmlTemplate { get; set; }
			public string cultureId { get; set; }
		}

		public class Templates_LastIssuesModel
		{
			public int count { get; set; }
		}

		public class Topics_SaveModel
		{
			public string topicJson { get; set; }
			public IList<TranslationDto> translations { get; set; }
		}

		public class Topics_CheckModel
		{
			public string topicId { get; set; }
			public string topicName { get; set; }
		}

		public class Topics_TranslateModel
		{
			public string englishText { get; set; }
			public string languageId { get; set; }
		}

		#endregion
	}
}
