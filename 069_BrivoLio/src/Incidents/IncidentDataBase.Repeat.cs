/*
 * Declares the empty base for typed incident data and the filters that test it.
 * IncidentDataFilterItem reads the property named by DataKey through reflection and compares its
 * value with Value using the chosen operator. ZeroIncidentDataFilterItem matches any data.
 */
using System;
using System.Linq;
using System.Reflection;

namespace BrivoLio.Incidents;

public abstract class IncidentDataBase
{
}

public class IncidentDataFilterItem : IncidentDataFilterItemBase
{
    public string DataKey { get; set; } = "";
    public OperatorEnum Operator { get; set; } = OperatorEnum.Equal;

    public IncidentDataFilterItem()
    {
        
    }
    
    public IncidentDataFilterItem(string dataKey, OperatorEnum @operator, object? value)
    {
        DataKey = dataKey;
        Operator = @operator;
        Value = value;
    }
    
    public object? Value { get; set; }

    /// <summary>
    /// A DataKey that names no public property gives false for every operator, NotEqual included.
    /// </summary>
    public override bool IsMatch(IIncidentType incidentType, IncidentDataBase incidentData)
    {
        var info = incidentData.GetType().GetProperty(DataKey);
        if (info == null) return false;
        var incidentValue = info.GetValue(incidentData);
        switch (Operator)
        {
            case OperatorEnum.Equal:
                // object.Equals treats two nulls as equal and needs matching types, so a boxed int
                // 5 and long 5 are not equal.
                return object.Equals(Value, incidentValue);
            case OperatorEnum.NotEqual:
                return !object.Equals(Value, incidentValue);
            case OperatorEnum.Contains:
            {
                // Compares the ToString texts with an ordinal, case-sensitive search; a null on
                // either side gives false.
                var val = Value?.ToString();
                return incidentValue != null && val != null &&
                       (incidentValue.ToString()?.Contains(val) ?? false);
            }
            case OperatorEnum.NotContains:
            {
                // A null on either side also gives false here, so missing values never count as
                // "not containing".
                var val = Value?.ToString();
                return incidentValue != null && val != null &&
                       (incidentValue.ToString() is { } text && !text.Contains(val));
            }
            default:
                // Any operator without a case above throws.
                throw new ArgumentOutOfRangeException();
        }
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
