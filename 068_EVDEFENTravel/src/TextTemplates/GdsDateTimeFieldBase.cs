/*
 * Template fields that print the current date or date and time in GDS style. The base class
 * formats the DateTime returned by each subclass: local back-office time or UTC, as date only or
 * as date with time. A raw parameter string given to the variable overrides the stored format.
 */
using System.Globalization;
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;

namespace EVDEFEN.Travel.TextTemplates;

public abstract class GdsDateTimeFieldBase : SpotVariable
{
	public override VariableScope Scope => VariableScope.Mutable;
	
	private string Format { get; set; }

	protected GdsDateTimeFieldBase(string name, string title, string format, string order) : base("System", name, title, false, order)
	{
		Format = format;
	}

	protected abstract DateTime OnGetDateTime();
	
	public override object OnGetValue(DataContext context, object[] data, OutputTypeEnum outType)
	{
		var date = OnGetDateTime();
		
		// A raw parameter is used as a custom format under the current culture, without
		// uppercasing.
		if (!string.IsNullOrWhiteSpace(_parametersRawStr))
		{
			return date.ToString(_parametersRawStr);
		}
		
		// The invariant culture keeps month abbreviations in English whatever the server culture
		// is, and ToUpper turns them to capitals, as the ddMMMyy format expects.
		return date.ToString(Format, CultureInfo.InvariantCulture).ToUpper();
	}
}

public class LocalDateGdsField : GdsDateTimeFieldBase
{
	public LocalDateGdsField() : base("LocalDateGDS", "Current local date (GDS format)", "ddMMMyy", "1.41")
	{
	}
	
	protected override DateTime OnGetDateTime()
	{
		return DateTimeHelper.BackOfficeNow;
	}
}

public class LocalDateTimeGdsField : GdsDateTimeFieldBase
{
	public override VariableScope Scope => base.Scope | VariableScope.Mutable;
	
	public LocalDateTimeGdsField() : base("LocalDateTimeGDS", "Current local date & time (GDS format)", "ddMMMyy HH:mm", "1.42")
	{
	}
	
	protected override DateTime OnGetDateTime()
	{
		return DateTimeHelper.BackOfficeNow;
	}
}

public class UtcDateGdsField : GdsDateTimeFieldBase
{
	public UtcDateGdsField() : base("UtcDateGDS", "Current UTC date (GDS format)", "ddMMMyy", "1.43")
	{
	}
	
	protected override DateTime OnGetDateTime()
	{
		return DateTime.UtcNow;
	}
}

public class UtcDateTimeGdsField : GdsDateTimeFieldBase
{
	public override VariableScope Scope => base.Scope | VariableScope.Mutable;

	public UtcDateTimeGdsField() : base("UtcDateTimeGDS", "Current UTC date & time (GDS format)", "ddMMMyy HH:mm", "1.44")
	{
	}
	
	protected override DateTime OnGetDateTime()
	{
		return DateTime.UtcNow;
	}
}
