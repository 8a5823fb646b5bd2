/*
 * Carries a scheme's text description together with a string-keyed map of its response steps.
 */
using EVDEFEN.Web.Services.Assistant.ResponseData;
using System.Collections.Generic;

namespace EVDEFEN.Web.Services.Neuromediator.Data {
	public class SchemeDescriptionResponse {
		public string Description { get; set; }

		public Dictionary<string, ResponseSchemeStep> StepMap { get; set; }
	}
}
