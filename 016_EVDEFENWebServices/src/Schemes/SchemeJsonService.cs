/*
 * Converts schemes to and from JSON for the web layer. GetJson loads the stored scheme, and
 * GetJsonOfDraft gets a draft named for the current user; both validate the id and adjust step
 * groups before serializing. GetScheme can LZString-decompress base64 input before parsing.
 */
using BrivoLio;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Helpers;

namespace EVDEFEN.Web.Services.Schemes
{
	public static class SchemeJsonService
	{
		public static string GetJson(string schemeId, DataContext context)
		{
			SchemeHelper.CheckSchemeId(schemeId);

			var scheme = Travel.Services.Schemes.SchemeService.Load(schemeId, context);
			return GetJson(scheme);
		}

		public static string GetJsonOfDraft(string schemeId, DataContext context)
		{
			SchemeHelper.CheckSchemeId(schemeId);

			var scheme = Travel.Services.Schemes.SchemeService.GetScheme(context, schemeId);
			// A deleted scheme builds its draft from itself. Otherwise the draft is looked up by
			// the scheme's guid.
			var draft = scheme.IsDeleted
				? scheme.GetDraft(User.UserContext.Current.GetFullName(), context)
				: Travel.Services.Schemes.SchemeService.GetDraft(scheme.SchemeGuid, User.UserContext.Current.GetFullName(), context);
			return GetJson(draft);
		}

		public static Scheme GetScheme(string schemeJson, bool compressed)
		{
			if (compressed)
				schemeJson = global::Code.LZString.DecompressFromBase64(schemeJson);

			return Scheme.FromJson(schemeJson);
		}

		private static string GetJson(Scheme scheme)
		{
			Services.SchemeStep.SchemeStepService.AdjustStepsGroup(scheme.Steps);

			return Scheme.ToJson(scheme);
		}
	}
}
