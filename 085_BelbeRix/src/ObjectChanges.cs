/*
 * Compares two objects of the same runtime type and lists the public instance properties whose
 * values differ. Only value-type and string properties without index parameters are compared: each
 * is read from both objects and tested with Equals. An optional name filter, matched
 * case-insensitively, limits which properties are checked.
 */
using System.Linq;
using System.Reflection;

namespace BelbeRix
{
  public class ObjectChanges
  {
    public ObjectChanges()
    {
      PropertyChanges = new List<PropertyChange>();
    }

    public List<PropertyChange> PropertyChanges { get; private set; }

    public static ObjectChanges CalculateChanges(object before, object after)
    {
      return CalculateChanges(before,after, null);
    }

    public static ObjectChanges CalculateChanges(object before, object after, string[] nameFilter)
    {
      if (before == null || after == null) throw new ArgumentNullException();
      var type = before.GetType();
      if (type != after.GetType()) throw new ArgumentException("Non-equal types.");
      ObjectChanges objectChanges = new ObjectChanges();
      var properties = type.GetProperties(BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public);
      foreach (var prop in properties)
      {
        if (nameFilter!=null)
        {
          // A property is skipped when no filter entry equals its name ignoring case; a null
          // filter checks every property, while an empty array checks none.
          if (nameFilter.All(n => !n.Equals(prop.Name, StringComparison.OrdinalIgnoreCase)))
          {
            continue;
          }
        }
        var propType = prop.PropertyType;
        if (propType != null && (propType.IsValueType || propType == typeof(string)))
        {
          var param = prop.GetIndexParameters();
          if (param.Length == 0)
          {
            var valueBefore = prop.GetValue(before, null);
            var valueAfter = prop.GetValue(after, null);
            // Two nulls count as equal, while a non-null value changing to null fails Equals and
            // is recorded; Age 30 before and 31 after adds one change holding 30 and 31.
            if ((valueBefore == null && valueAfter != null)
                || (valueBefore != null && !valueBefore.Equals(valueAfter)))
            {
              PropertyChange change = new PropertyChange
              {
                PropertyName = prop.Name,
                ValueBefore = valueBefore,
                ValueAfter = valueAfter,
              };
              objectChanges.PropertyChanges.Add(change);
            }
          }
        }
      }
      return objectChanges;
    }

    public class PropertyChange
    {
      public required string PropertyName;
      public object ValueBefore;
      public object ValueAfter;
    }
  }
}
