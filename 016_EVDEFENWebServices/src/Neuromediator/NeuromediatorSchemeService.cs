/*
 * Describes a scheme in two forms, a template-filled text and a JSON object. Both list the name,
 * the description and, for GDS-related schemes only, the GDS, operational PCC, and home city code
 * and timezone. Both then add the flowchart text and the step list from
 * NeuromediatorService.GetSchemeSteps. GetSchemeDescriptionAsync reuses GetSchemeContextAsync for
 * the settings text and also returns a map from flowchart StepMap keys to step ids and titles.
 */
using Newtonsoft.Json.Linq;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Processor.WF;
using EVDEFEN.Web.Services.Assistant.Data;
using EVDEFEN.Web.Services.Assistant.ResponseData;
using EVDEFEN.Web.Services.Neuromediator.Data;
using EVDEFEN.Web.Services.Neuromediator.Flowchart;

namespace EVDEFEN.Web.Services.Neuromediator
{
	public static class NeuromediatorSchemeService
	{
		public static async Task<SchemeDescriptionResponse> GetSchemeDescriptionAsync(Scheme scheme, DataContext context, CancellationToken ct)
		{
			var schemeContext = await GetSchemeContextAsync(scheme, context, ct).ConfigureAwait(false);

			var flowchart = FlowchartService.GetFlowchart(scheme, false, context);

			// The map keeps the flowchart's own keys, so entries in the response can be matched to
			// nodes in the flowchart text.
			var stepMap = flowchart.StepMap.ToDictionary(n => n.Key,
				m => new ResponseSchemeStep
				{
					Id = m.Value.Id.ToString(),
					Title = m.Value.Title
				});

			var schemeSteps = NeuromediatorService.GetSchemeSteps(scheme, flowchart, context);

			var schemeDescriptionTemplate = NeuromediatorService.GetTemplate("Scheme description", "Neuromediator/Templates");

			// Replace substitutes every occurrence of a placeholder, and a placeholder that the
			// template lacks simply leaves that piece out.
			var description = schemeDescriptionTemplate
				.Replace("<SCHEME_CONTEXT>", schemeContext)
				.Replace("<SCHEME_FLOWCHART>", flowchart.ToString())
				.Replace("<SCHEME_STEPS>", NeuromediatorService.GetJson(schemeSteps));

			return new SchemeDescriptionResponse
			{
				Description = description,
				StepMap = stepMap
			};
		}
		
		public static async Task<string> GetSchemeContextAsync(Scheme scheme, DataContext context, CancellationToken ct)
		{
			var description = string.Empty;

			// The free-text description comes first, followed by blank lines that set it apart
			// from the settings heading.
			if (scheme?.Description.IsNotEmpty() == true)
				description += scheme.Description + Environment.NewLine + Environment.NewLine + Environment.NewLine;
			
			description += "## Scheme settings:" + Environment.NewLine;

			description += $"**Name**: {scheme.Name}";

			// Schemes that are not GDS-related stop after the Name line.
			if (scheme.IsGdsRelated())
			{
				var gdsType = scheme.GetGdsType();

				description += Environment.NewLine + $"**GDS**: {gdsType}";

				// Eltatra schemes have no fixed operational PCC, so explanatory text replaces a
				// value.
				if (gdsType.IsEltatraGds())
				{
					description += Environment.NewLine + $"**Operational PCC**: selected dynamically based on the PCC where the booking is created.";
				}
				else
				{
					var pccName = gdsType.PccName();
					// The cast throws if a non-Eltatra GDS scheme's SchemeType is not a
					// GdsSchemeType.
					var operationalPCC = ((GdsSchemeType)scheme.SchemeType).GetOperationalPcc(null);

					// Null or whitespace PCCs are skipped, and the label uses the GDS-specific PCC
					// name in place of a fixed word.
					if (!string.IsNullOrWhiteSpace(operationalPCC))
						description += Environment.NewLine + $"**Operational {pccName}**: {operationalPCC}";
				}

				var (homeTimeZone, homeCityCode) = await scheme.GetHomeAsync(context, ct).ConfigureAwait(false);

				if (homeCityCode.IsNotEmpty())
				{
					description += Environment.NewLine + "**Operational home city code**: " + homeCityCode;

					// The timezone line only appears under a non-empty home city code.
					if (homeTimeZone != null)
						description += Environment.NewLine + $"**Operational home city timezone**: {homeTimeZone}";
				}
			}

			return description;
		}
		
		/// <summary>
		/// Carries the same settings as GetSchemeContextAsync but as camelCase keys under
		/// "settings", which stays an empty object for non-GDS schemes.
		/// </summary>
		public static async Task<JObject> GetSchemeJsonDescriptionAsync(Scheme scheme, DataContext context,
			CancellationToken ct)
		{
			var json = new JObject();

			json["name"] = scheme.Name;

			if (scheme.Description.IsNotEmpty())
				json["description"] = scheme.Description;

			json["settings"] = new JObject();

			if (scheme.IsGdsRelated())
			{
				var gdsType = scheme.GetGdsType();

				// Indexing json["settings"] works because the JObject was assigned just above.
				json["settings"]["gds"] = gdsType.ToString();

				if (gdsType.IsEltatraGds())
				{
					json["settings"]["operationalPcc"] = "selected dynamically based on the PCC where the booking is created";
				}
				else
				{
					var pccName = gdsType.PccName();
					var operationalPCC = ((GdsSchemeType)scheme.SchemeType).GetOperationalPcc(null);

					if (operationalPCC.IsNotEmpty())
						json["settings"]["operationalPcc"] = operationalPCC;
				}

				var (homeTimeZone, homeCityCode) = await scheme.GetHomeAsync(context, ct).ConfigureAwait(false);

				if (homeCityCode.IsNotEmpty())
				{
					json["settings"]["operationalHomeCityCode"] = homeCityCode;

					if (homeTimeZone != null)
						json["settings"]["operationalHomeCityTimezone"] = homeTimeZone.ToString();
				}
			}

			// This passes true where the text description passes false, so the two forms may
			// render the flowchart differently.
			var flowchart = FlowchartService.GetFlowchart(scheme, true, context);

			json["flowchart"] = flowchart.ToString();
			
			var schemeSteps = NeuromediatorService.GetSchemeSteps(scheme, flowchart, context);

			json["steps"] = schemeSteps;

			return json;
		}
	}
}
