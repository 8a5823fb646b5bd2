/*
 * Reflection helpers that read and write members by name, copy property values between objects,
 * and turn a lambda such as x => x.Name into a member name. Name lookups compare names exactly,
 * including case. A null target or empty name throws, while a member that is not found gives false
 * or null.
 */
using System.Linq.Expressions;
using System.Reflection;
using BelbeRix;

namespace BelbeRix;

public static class ObjectExtender
{

  /// <summary>
  /// Sets the object property by name with specified value
  /// </summary>
  public static bool SetProperty(this object value, string propertyName, object propertyValue)
  {
    if (value == null) throw new ArgumentNullException("value");
    if (propertyName.IsEmpty()) throw new ArgumentNullException("propertyName");
    // Only public instance properties with a public setter are written; a missing property, a
    // read-only one or one with a non-public setter returns false and leaves the object unchanged.
    var prop = value.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).FirstOrDefault(p => p.Name == propertyName);
    if (prop == null || !prop.CanWrite || prop.GetSetMethod(false) == null)
      return false;
    prop.SetValue(value, propertyValue, null);
    return true;
  }

  /// <summary>
  /// Gets the object property value by name
  /// </summary>
  public static object GetProperty(this object value, string propertyName)
  {
    ArgumentNullException.ThrowIfNull(value, "value");
    if (propertyName.IsEmpty()) throw new ArgumentNullException("propertyName");
    // Unlike SetProperty, this also finds non-public properties and getters; a missing property
    // and a property whose value is null both return null.
    var prop = value.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance|BindingFlags.NonPublic).FirstOrDefault(p => p.Name == propertyName);
    if (prop == null || !prop.CanRead || (prop.GetGetMethod(true) == null && prop.GetGetMethod(true) == null))
      return null;
    return prop.GetValue(value);
  }

  /// <summary>
  /// Gets the object field value by name
  /// </summary>
  public static object GetField(this object value, string propertyName)
  {
    if (value == null) throw new ArgumentNullException("value");
    if (propertyName.IsEmpty()) throw new ArgumentNullException("propertyName");
    // Covers public and non-public instance fields, but reflection does not return fields declared
    // private in a base class.
    var prop = value.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic).FirstOrDefault(p => p.Name == propertyName);
    if (prop == null)
      return null;
    return prop.GetValue(value);
  }
  public static object GetFieldSimple(this object obj, string fieldName)
  {
    if (obj == null || string.IsNullOrWhiteSpace(fieldName))
      return null;
    //only for top-level properties
    PropertyInfo pi = obj.GetType().GetProperty(fieldName);
    // GetProperty(string) looks for a public property, instance or static; a null object, a blank
    // name or no such property gives null.
    return pi == null ? null : pi.GetValue(obj);
  }

  public static void ClonelAllPropertiesTo<T>(this T source, T target) where T : class
  {
    // Properties come from source's runtime type and each is set on target, so target must be of
    // that type; values are copied by reference, not deep-cloned.
    Type type = source.GetType();

    foreach (PropertyInfo sp in type.GetProperties(BindingFlags.Instance | BindingFlags.Public))
    {
      if (!sp.CanWrite || !sp.CanRead)
      {
        continue;
      }
      if (sp.GetGetMethod(false) == null)
      {
        continue;
      }
      if (sp.GetSetMethod(false) == null)
      {
        continue;
      }
      sp.SetValue(target, sp.GetValue(source));
    }
  }

  public static void CloneTo<T1, T2>(this T1 source, T2 target) where T1 : class where T2 : class
  {
    PropertyInfo[] _Type1 = source.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public);
    PropertyInfo[] _Type2 = target.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public);


    foreach (PropertyInfo sp in _Type1)
    {
      if (!sp.CanWrite || !sp.CanRead)
      {
        continue;
      }
      if (sp.GetGetMethod(false) == null)
      {
        continue;
      }
      if (sp.GetSetMethod(false) == null)
      {
        continue;
      }
      // Target properties are matched by name only, with no check of setter or type, so a
      // read-only or differently typed match makes SetValue throw.
      foreach (PropertyInfo tp in _Type2)
      {
        if (sp.Name != tp.Name)
        {
          continue;
        }
        tp.SetValue(target, sp.GetValue(source));
      }
    }
  }


  public static string GetPropertyName<T>(this T type, Expression<Func<T, object>> propertyRefExpr)
  {
    return GetPropertyNameCore(propertyRefExpr.Body);
  }

  public static string GetName<T>(Expression<Func<T, object>> propertyRefExpr)
  {
    return GetPropertyNameCore(propertyRefExpr.Body);
  }

  private static string GetPropertyNameCore(Expression propertyRefExpr)
  {
    ArgumentNullException.ThrowIfNull(propertyRefExpr, "propertyRefExpr");

    // Boxing a value-type member to object wraps it in a Convert node, so x => x.Age arrives as a
    // UnaryExpression whose operand holds the member.
    var memberExpr = propertyRefExpr as MemberExpression;
    if (memberExpr == null)
    {
      UnaryExpression unaryExpr = propertyRefExpr as UnaryExpression;
      if (unaryExpr != null && unaryExpr.NodeType == ExpressionType.Convert)
        memberExpr = unaryExpr.Operand as MemberExpression;
    }

    // Only the last member is named, so x => x.Address.City gives City; a method call or constant
    // ends in the ArgumentException below.
    if (memberExpr != null && (memberExpr.Member.MemberType == MemberTypes.Property || memberExpr.Member.MemberType == MemberTypes.Field))
      return memberExpr.Member.Name;

    throw new ArgumentException("No property reference expression was found.", "propertyRefExpr");
  }

  /// <summary>
  /// True when the reference is not null.
  /// </summary>
  public static bool IsNotNull<T>(this T? value) where T : class => value != null;
}
