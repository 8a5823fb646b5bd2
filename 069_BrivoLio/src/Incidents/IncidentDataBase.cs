/*
 * Declares the abstract base for typed incident data and a small filter tree that tests one
 * incident's data. Leaf items read a property by reflection and compare it with a value. And, Or
 * and Not combine child filters, and ZeroIncidentDataFilterItem matches everything.
 */
using Newtonsoft.Json;

namespace BrivoLio.Incidents;

public abstract class IncidentDataBase
{
	protected IncidentDataBase(){}
}

#region filters

public class IncidentDataFilterItem : IncidentDataFilterItemBase
{
	public string DataKey { get; set; } = "";
	
	public OperatorEnum Operator { get; set; } = OperatorEnum.Equal;
	
	public IncidentDataFilterItem(){}

	public IncidentDataFilterItem(string dataKey, OperatorEnum @operator, object value)
	{
		DataKey = dataKey;
		Operator = @operator;
		Value = value;
	}

	public object Value { get; set; }
	
	/// <summary>
	/// The property is looked up by exact name on the runtime type, and a missing name never
	/// matches.
	/// </summary>
	public override bool IsMatch(IIncidentType incidentType, IncidentDataBase incidentData)
	{
		var pi = incidentData.GetType().GetProperty(DataKey);
		if (pi == null)
			return false;
		
		var incidentValue = pi.GetValue(incidentData);
		
		return Operator switch
		{
			OperatorEnum.Equal => Equals(Value, incidentValue),
			OperatorEnum.NotEqual => !Equals(Value, incidentValue),
			OperatorEnum.Contains => Value?.ToString() is { } containsText && incidentValue != null && incidentValue.ToString() is { } incidentText && incidentText.Contains(containsText),
			OperatorEnum.NotContains => Value?.ToString() is { } notContainsText && incidentValue != null && incidentValue.ToString() is { } incidentString && !incidentString.Contains(notContainsText),
			_ => throw new ArgumentOutOfRangeException()
		};
	}
}

public abstract class IncidentDataFilterItemBase
{
	public abstract bool IsMatch(IIncidentType incidentType, IncidentDataBase incidentData);
}

public class ZeroIncidentDataFilterItem : IncidentDataFilterItemBase
{
	public override bool IsMatch(IIncidentType incidentType, IncidentDataBase incidentData) => true;
}

public abstract class IncidentDataFilterOp : IncidentDataFilterItemBase
{
}


public class IncidentDataFilterAnd : IncidentDataFilterOp
{
	public override bool IsMatch(IIncidentType incidentType, IncidentDataBase incidentData)
	{
		// An empty Items array matches everything here, while an empty Or matches nothing.
		return Items.All(i => i.IsMatch(incidentType, incidentData));
	}

	public IncidentDataFilterItemBase[] Items { get; set; } = [];
}

public class IncidentDataFilterOr : IncidentDataFilterOp
{
	public override bool IsMatch(IIncidentType incidentType, IncidentDataBase incidentData)
	{
		return Items.Any(i => i.IsMatch(incidentType, incidentData));
	}

	public IncidentDataFilterItemBase[] Items { get; set; } = [];
}

public class IncidentDataFilterNot : IncidentDataFilterOp
{
	public required IncidentDataFilterItemBase Item { get; set; }
	public override bool IsMatch(IIncidentType incidentType, IncidentDataBase incidentData)
	{
		return !Item.IsMatch(incidentType, incidentData);
	}
}
#endregion
