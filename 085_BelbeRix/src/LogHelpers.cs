using Serilog.Core;
using Serilog.Core.Enrichers;

namespace BelbeRix;

/// <summary>
/// Helpers for Serilog log contexts.
/// </summary>
public static class LogHelpers
{
	/// <summary>
	/// An enricher that sets the log source (SourceContext) to "typeName.memberName", for use with
	/// Log.ForContext where no type is at hand, e.g. in static classes.
	/// </summary>
	public static ILogEventEnricher CreateSource(string typeName, string memberName)
	{
		var source = string.IsNullOrEmpty(memberName) ? typeName : $"{typeName}.{memberName}";
		return new PropertyEnricher(Constants.SourceContextPropertyName, source);
	}
}
