/*
 * Loads the scheme types once, when the class is first used, and serves them all or by an exact,
 * case-sensitive match on Type.Name. An unknown name throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.Travel.Services.Schemes;
using EVDEFEN.Travel.Services.Schemes.Data;

namespace EVDEFEN.Agent.Schemes.Knowledge.Helpers;

public static class SchemeTypeHelper {
  /// <summary>
  /// The list is read a single time, so scheme types added later in storage are not seen by this
  /// process.
  /// </summary>
  private static readonly IList<SchemeTypeDto> _schemeTypes = SchemeService.GetSchemeTypes();

  public static IEnumerable<SchemeTypeDto> GetAll() {
    return _schemeTypes;
  }

  public static SchemeTypeDto Get(string schemeTypeName) {
    var schemeType = _schemeTypes.FirstOrDefault(x => x.Type.Name == schemeTypeName);
    if (schemeType == null) {
      throw new Exception($"Unable to get \"{schemeTypeName}\" scheme type.");
    }

    return schemeType;
  }
}
