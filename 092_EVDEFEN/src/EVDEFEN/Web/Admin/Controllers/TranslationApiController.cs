/*
 * Serves the translation editor's JSON endpoints, all limited to the Admin role: a paged list of
 * translations in every language, the translations of one English text, saving or clearing one
 * text's translation in one language, and a machine translation. Each action checks its input
 * first and throws ArgumentNullException on a missing model or an empty required field, before any
 * data context is opened. The data actions then open a context labelled with a description of the
 * request, call TranslationService with it, and return the result as JSON while that context is
 * still open.
 */
#region using

using System;
using System.Linq;
using Microsoft.AspNetCore.Mvc;
using BrivoLio;
using BrivoLio.Translate;
using BelbeRix;
using EVDEFEN.Travel.Services.Translation;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Admin.Code;
using EVDEFEN.Web.Services.User;

#endregion

namespace EVDEFEN.Web.Admin.Controllers
{
	public class TranslationApiController : BaseApiController
	{
		[HttpGet]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.Admin)]
		public ActionResult AllTranslations()
		{
			using (var context = GetDataContext("All translations are requesting."))
			{
				// Languages are sorted by Value; the Keys of this array become the language list
				// for the query, and the array itself is returned, so the response's languages
				// keep that order.
				var languages = TranslationService.GetLanguages().OrderBy(n => n.Value).ToArray();
				// Page number, search query and sort direction come from the request, and the page
				// size is fixed at UserSettings.DEFAULT_PAGE_SIZE. The count of all matching
				// records comes back through totalRecords for paging.
				var translations = TranslationService.GetTranslationsList(
					context,
					languages.Select(n => n.Key).ToList(),
					Request.GetPage(),
					UserSettings.DEFAULT_PAGE_SIZE,
					Request.GetSearchQuery(),
					Request.GetIsDescending(),
					out var totalRecords);
				return Json(new
				{
					translations, 
					totalRecords,
					languages
				});
			}
		}

		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.Admin)]
		public ActionResult GetTranslations([FromBody] GetTranslationsModel model)
		{
			if (model == null)
				throw new ArgumentNullException(nameof(model));
			if (model.englishText.IsEmpty())
				throw new ArgumentNullException(nameof(model.englishText));

			using (var context = GetDataContext($"Translations of \"{model.englishText}\" are requesting."))
			{
				var translations = TranslationService.GetTranslations(context, model.englishText, true);
				return Json(new { translations });
			}
		}

		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.Admin)]
		public ActionResult SaveTranslation([FromBody] SaveTranslationModel model)
		{
			if (model == null)
				throw new ArgumentNullException(nameof(model));
			if (model.englishText.IsEmpty())
				throw new ArgumentNullException(nameof(model.englishText));
			if (model.languageId.IsEmpty())
				throw new ArgumentNullException(nameof(model.languageId));
			if (model.translatedText.IsEmpty())
				throw new ArgumentNullException(nameof(model.translatedText));

			// The context description carries every field of the request, including the translated
			// text and the byBing flag.
			var message = $"Translation of \"{model.englishText}\" is saving (languageId=\"{model.languageId}\", translatedText=\"{model.translatedText}\", byBing={model.byBing}).";
			using (var context = GetDataContext(message))
			{
				// byBing is not validated, so a body that omits it binds as false. The current
				// user's full name is passed to the service along with the text.
				var translation = TranslationService.SaveTranslation(context, model.englishText, model.languageId, model.translatedText, model.byBing, UserContext.Current.GetFullName());
				return Json(new { translation });
			}
		}

		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.Admin)]
		public ActionResult ClearTranslation([FromBody] ClearTranslationModel model)
		{
			if (model == null)
				throw new ArgumentNullException(nameof(model));
			if (model.englishText.IsEmpty())
				throw new ArgumentNullException(nameof(model.englishText));
			if (model.languageId.IsEmpty())
				throw new ArgumentNullException(nameof(model.languageId));

			var message = $"Translation of \"{model.englishText}\" is deleting (languageId=\"{model.languageId}\").";
			using (var context = GetDataContext(message))
			{
				TranslationService.ClearTranslation(context, model.englishText, model.languageId);
				// On success the reply is just an empty JSON object.
				return Json(new {});
			}
		}

		[HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.Admin)]
		public ActionResult Translate([FromBody] TranslateModel model)
		{
			if (model == null)
				throw new ArgumentNullException(nameof(model));
			if (model.englishText.IsEmpty())
				throw new ArgumentNullException(nameof(model.englishText));
			if (model.languageId.IsEmpty())
				throw new ArgumentNullException(nameof(model.languageId));

			// Opens no data context and stores nothing; the text from
			// TranslationService.TranslateByBing is returned under the key translation.
			var translatedText = TranslationService.TranslateByBing(model.englishText, model.languageId);
			return Json(new { translation = translatedText });
		}

		#region Models

		/// <summary>
		/// Request bodies; their lowercase property names are the JSON field names the actions
		/// read.
		/// </summary>
		public class GetTranslationsModel
		{
			public string englishText { get; set; }
		}

		public class SaveTranslationModel
		{
			public string englishText { get; set; }
			public string languageId { get; set; }
			public string translatedText { get; set; }
			public bool byBing { get; set; }
		}

		public class ClearTranslationModel
		{
			public string englishText { get; set; }
			public string languageId { get; set; }
		}

		public class TranslateModel
		{
			public string englishText { get; set; }
			public string languageId { get; set; }
		}
		#endregion
	}
}
