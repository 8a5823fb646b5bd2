/*
 * Finds activated schemes that use every given step and condition type. The types are split into
 * Step and Condition subclasses. Each scheme is then checked by walking its steps and crossing off
 * matching type names until none remain. A scheme whose check throws is logged and skipped, so one
 * bad scheme does not stop the search.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Processor.WF;

namespace EVDEFEN.Web.Services.Schemes
{
	public static class SchemeSearchService
	{
		public static async Task<IList<Scheme>> FindAsync(Type[] types, DataContext context, CancellationToken ct)
		{
			var result = new List<Scheme>();
			if (types.Length == 0)
				return result;

			var stepTypes = types.Where(t => t.IsSubclassOf(typeof(Step))).ToArray();
			var conditionTypes = types.Where(t => t.IsSubclassOf(typeof(Condition))).ToArray();
			// Every type must derive from Step or Condition. Any other type makes the counts
			// differ, and the method throws.
			if (types.Length != stepTypes.Length + conditionTypes.Length)
				throw new Exception("Unable to separate types into steps and conditions.");

			var schemes = await SchemeAnalysisService.GetAllActivatedSchemesAsync(context, ct).ConfigureAwait(false);
			
			foreach (var scheme in schemes)
			{
				try
				{
					if (IsMatch(scheme, stepTypes, conditionTypes))
						result.Add(scheme);
				}
				catch (Exception e)
				{
					Log.ForContext(typeof(SchemeSearchService)).Warning(e, "Unable to match scheme \"{SchemeName}\" (id={SchemeId})", scheme.Name, scheme.Id);
				}
			}
			
			return result;
		}

		private static bool IsMatch(Scheme scheme, Type[] stepTypes, Type[] conditionTypes)
		{
			if(stepTypes.Length == 0 && conditionTypes.Length == 0)
				return false;
			
			// Matching uses short type names only. Each name is removed once it is found, so a
			// type listed twice needs two occurrences: the list [A, A] needs two A steps.
			var sTypeNames = stepTypes.Select(n => n.Name).ToList();
			var cTypeNames = conditionTypes.Select(n => n.Name).ToList();

			foreach (var step in scheme.Steps ?? new List<Step>())
			{
				// Conditions are read only from GdsConditionsStep steps. Other steps count only
				// toward the step types.
				if (cTypeNames.Count > 0 && step is GdsConditionsStep gdsConditionsStep)
				{
					var conditions = gdsConditionsStep.GetConditions().Select(n => n.GetType().Name).ToArray();
					foreach (var condition in conditions)
					{
						var index = cTypeNames.IndexOf(condition);
						if (index != -1)
							cTypeNames.RemoveAt(index);
						if (cTypeNames.Count == 0)
							break;
					}
				}

				if (sTypeNames.Count > 0)
				{
					var index = sTypeNames.IndexOf(step.GetType().Name);
					if (index != -1)
						sTypeNames.RemoveAt(index);
				}
				
				// Returns as soon as both lists are empty. A scheme whose steps run out first does
				// not match.
				if (cTypeNames.Count == 0 && sTypeNames.Count == 0)
					return true;
			}

			return false;
		}
	}
}
