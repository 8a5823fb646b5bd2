/*
 * Applies a partial update: named properties are copied from a sample object onto a target, then
 * an optional parameterless method is run on the target. Names may be dotted paths, which recurse
 * into sub-objects one segment at a time. When the source is a dictionary, the names are used as
 * keys instead. The instance can be built from JSON, so Sample, Properties and FinalMethod can
 * travel together as one message.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;

namespace EVDEFEN.Guard.Base.ObjectUpdate;

  /// <summary>
  /// Вспомогательный объект, в который входят объекты Sample и массив наименований свойств, которые нужно обновить
  /// </summary>
  /// <typeparam name="T"></typeparam>
  public class UpdateData<T> where T : class
  {
    /// <summary>
    /// Конструктор
    /// </summary>
    [JsonConstructor]
    public UpdateData(T sample, string[] properties)
    {
      Sample = sample;
      Properties = properties;
    }

    /// <summary>
    /// Образец, из которого будут браться значения для обновления
    /// </summary>
    public T Sample { get; }

    /// <summary>
    /// Свойства, которые будут браться из образца
    /// </summary>
    public string[] Properties { get; }

    /// <summary>
    /// Метод, который будет вызван после обновления
    /// </summary>
    public string? FinalMethod { get; set;}

    /// <summary>
    /// Выполняет обновление
    /// </summary>
    /// <param name="item"></param>
    public void Update(T item)
    {
      // Properties are copied before FinalMethod runs, so that method sees the updated values.
      CopyPropertiesValues(Sample, item, Properties);
      if(FinalMethod != null)
      {
        var type = typeof(T);
        // The method is looked up on T, not on the item's runtime type, and only among public
        // methods. Overloads sharing the name make GetMethod throw, and a method with parameters
        // fails when invoked with no arguments.
        var mi = type.GetMethod(FinalMethod);
        if(mi != null)
        {
          mi.Invoke(item, null);
        }
      }
    }
    private static void CopyPropertiesValues<TItem>(TItem source, TItem target, string[] properties)
    {
      // Properties come from the source's runtime type, public and non-public. They are read from
      // and written to the target through the same PropertyInfo, so the target must be of that
      // type or derive from it.
      var type = source.GetType();
      var props = type.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
      foreach (var propertyName in properties)
      {
        if (propertyName.Contains('.'))
        {
          // Only the first dot splits: "Address.City.Name" looks up Address and recurses with
          // "City.Name".
          var i = propertyName.IndexOf('.');
          var subPropertyName = propertyName[..i];
          var subProperties = new[] { propertyName[(i + 1)..] };

          var propInfo = props.FirstOrDefault(x => string.Equals(x.Name, subPropertyName, StringComparison.OrdinalIgnoreCase));

          if (propInfo == null)
          {
            Debugger.Break();
            continue;
          }
          var subSource = propInfo.GetValue(source);
          var subTarget = propInfo.GetValue(target);
          // If either side's sub-object is null, the path is skipped without any change.
          if (subSource != null && subTarget != null)
            CopyPropertiesValues(subSource, subTarget, subProperties);

          continue;
        }

        // This check comes after the dotted-path one, so a key containing a dot is treated as a
        // path, never as a key.
        if (type.IsAssignableTo(typeof(IDictionary)))
        {
          var sd = source as IDictionary;
          var td = target as IDictionary;
          if (sd == null || td == null)
          {
            Debugger.Break();
            continue;
          }
          // The source value under that name is written to the target, adding or replacing the
          // entry.
          td[propertyName] = sd[propertyName];
          continue;
        }

        {
          // Matching ignores case and takes the first hit, so "name" selects a property called
          // Name.
          var propInfo = props.FirstOrDefault(x => string.Equals(x.Name, propertyName, StringComparison.OrdinalIgnoreCase));

          // An unknown name calls Debugger.Break and then moves on to the next name, leaving the
          // target unchanged for it.
          if (propInfo == null)
          {
            Debugger.Break();
            continue;
          }
          var value = propInfo.GetValue(source);
          // A property with no setter makes SetValue throw, which stops the remaining names.
          propInfo.SetValue(target, value);
        }
      }

    }


  }
