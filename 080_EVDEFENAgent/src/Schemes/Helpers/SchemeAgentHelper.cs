/*
 * Resolves the target scheme from agent context variables. "schemeId" is required, then an inline
 * "schemeJson" is preferred over loading the scheme by id.
 */
using System;
using System.Collections.Generic;
using EVDEFEN.Agent.Helpers;
using BrivoLio;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Travel.Services.Schemes;

namespace EVDEFEN.Agent.Schemes.Helpers;

public static class SchemeAgentHelper {
  public static Scheme GetSchemeFromContext(List<(string Name, string Value)> contextVariables, DataContext context) {
    var schemeId = AgentHelper.TryGetContextValue("schemeId", contextVariables);
    if (string.IsNullOrEmpty(schemeId)) {
      throw new Exception("SchemeId is not specified in the context.");
    }

    Scheme targetScheme;

    var targetSchemeJson = AgentHelper.TryGetContextValue("schemeJson", contextVariables);
    // Without JSON, the id is validated and the scheme is loaded through SchemeService. With JSON,
    // the scheme is deserialized and the id is not compared against it.
    if (string.IsNullOrEmpty(targetSchemeJson)) {
      SchemeHelper.CheckSchemeId(schemeId);
      targetScheme = SchemeService.GetScheme(context, schemeId);
    } else {
      targetScheme = Scheme.FromJson(targetSchemeJson);
    }

    return targetScheme;
  }
}
