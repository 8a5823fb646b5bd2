/*
 * Base for export records whose public properties tagged with OlapDataBindAttribute define a
 * column layout. Enumerating an instance yields the bound property values sorted by OrderNo,
 * FillFromReader copies columns from a DbDataReader by lowercase name, and ParseLine fills the
 * properties from a pipe-separated text line, converting each field through GetValue according to
 * its NpgsqlDbType. Subclasses supply the SQL for exporting a date range and for finding the last
 * data date of a client.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Reflection;
using MoreLinq;
using NodaTime;
using NpgsqlTypes;
using Serilog;
using EVDEFEN.Processor;

namespace EVDEFEN.Analysis.DataExport.DataTypes
{
  public abstract class OlapDataBase : IEnumerable
  {
    protected OlapDataBase()
    {
    }

    public OlapDataBase(string client)
    {
      ClientName = client;
    }

    /// <summary>
    /// OrderNo 0 puts the client name first when enumerating, but ParseLine skips OrderNo 0, so it
    /// is never read from a line and must come from the constructor or SetClientName.
    /// </summary>
    [OlapDataBind(0, NpgsqlDbType.Varchar, IsKey = true)]
    public string ClientName { get; set; }

    public void SetClientName(string clientName)
    {
      ClientName = clientName;
    }

    public abstract string GetExportSql(DateTime start, DateTime end);
    public virtual string GetExportSql(string id)
    {
      return null;
    }
    public abstract string GetLastDataDateSql(string clientName);

    public IEnumerator GetEnumerator()
    {
      Type olapDataType = GetType();
      PropertyInfo[] props = olapDataType.GetProperties();
      // Unbound properties sort last with int.MaxValue and are then skipped; OrderBy is stable, so
      // properties with equal OrderNo keep reflection order.
      foreach(PropertyInfo propInfo in props.OrderBy(p => p.GetCustomAttribute<OlapDataBindAttribute>()?.OrderNo ?? int.MaxValue))
      {

        OlapDataBindAttribute mappingAttribute = propInfo.GetCustomAttribute<OlapDataBindAttribute>();
        if (mappingAttribute == null)
        {
          continue;
        }

        yield return propInfo.GetValue(this);
      }
    }

    public void FillFromReader(DbDataReader rdr, DateTimeZone timzone)
    {
      Type olapDataType = GetType();
      PropertyInfo[] props = olapDataType.GetProperties();
      foreach(PropertyInfo propInfo in props.Where(p => p.GetCustomAttribute<OlapDataBindAttribute>() != null))
      {

        OlapDataBindAttribute attribute = propInfo.GetCustomAttribute<OlapDataBindAttribute>();
        if (attribute == null)
        {
          continue;
        }

        // The column name is the attribute's Name, or else the property name, lowercased; a DBNull
        // value leaves the property's current value unchanged.
        object value = rdr[(attribute.Name ?? propInfo.Name).ToLower()];
        if (value == DBNull.Value)
        {
          continue;
        }

        propInfo.SetValue(this, value);
      }
    }

    public virtual bool ParseLine(string line)
    {
      // Field i goes to the i-th bound property with a nonzero OrderNo, in OrderNo order: for
      // "a|5" and properties with OrderNo 1 and 2, the first gets "a" and the second gets 5
      // parsed. Extra fields are ignored.
      string[] values = line.Split('|');
      int i = 0;
      try
      {
        Type olapData = GetType();
        PropertyInfo[] props = olapData.GetProperties();
        foreach(PropertyInfo propInfo in props.OrderBy(p => p.GetCustomAttribute<OlapDataBindAttribute>()?.OrderNo ?? int.MaxValue))
        {

          OlapDataBindAttribute mappingAttribute = propInfo.GetCustomAttribute<OlapDataBindAttribute>();
          if (mappingAttribute == null || mappingAttribute.OrderNo == 0)
          {
            continue;
          }

          propInfo.SetValue(this, GetValue(values[i], mappingAttribute));
          i++;
        }
      }
      catch(Exception ex)
      {
        // Too few fields or a failed conversion land here; properties assigned before the failure
        // keep their new values.
        Log.ForContext<OlapDataBase>().Error(ex, "Olap data line parse exception");
        return false;
      }

      return true;
    }

    private static object GetValue(string value, OlapDataBindAttribute att)
    {
      if(value == null)
      {
        return null;
      }

      // The "<null>" marker becomes an empty array for array columns and null for every other
      // type.
      if(att.SyncDbType == NpgsqlDbType.Array && value.Equals("<null>"))
      {
        return new string[0];
      }

      if(value.Equals("<null>"))
      {
        return null;
      }

      try
      {
        switch(att.SyncDbType)
        {
          // "a;;b,c" splits into ["a","b","c"], because empty entries are dropped.
          case NpgsqlDbType.Array: return value.Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries);
          case NpgsqlDbType.Bigint:
            if(long.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out long lngValue))
            {
              return lngValue;
            }
            else
            {
              return null;
            }
          case NpgsqlDbType.Interval:
            // An interval is read as a plain number, not as a time span.
            if(double.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out double dblValue))
            {
              return dblValue;
            }
            else
            {
              return null;
            }
          case NpgsqlDbType.TimestampTz:
            // Infinite timestamps have no DateTimeOffset form, so they become null; parsed values
            // are converted to UTC.
            if(value.Contains("infinity"))
            {
              return null;
            }

            if(!string.IsNullOrWhiteSpace(value) && DateTimeOffset.TryParse(value, out DateTimeOffset dt))
            {
              return dt.UtcDateTime;
            }
            else
            {
              return null;
            }
          case NpgsqlDbType.Uuid:
            if(Guid.TryParse(value, out Guid guidVal))
            {
              return guidVal;
            }
            else
            {
              return null;
            }
          case NpgsqlDbType.Integer:
            // The Unsigned flag picks uint or int parsing; a failed parse gives null either way.
            if(att.Unsigned && uint.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out uint uintValue))
            {
              return uintValue;
            }
            else if(att.Unsigned)
            {
              return null;
            }
            else if(!att.Unsigned && int.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out int intValue))
            {
              return intValue;
            }
            else if(!att.Unsigned)
            {
              return null;
            }
            else
            {
              break;
            }
          case NpgsqlDbType.Numeric:
            if(decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decValue))
            {
              return decValue;
            }
            else
            {
              return null;
            }
          case NpgsqlDbType.Boolean:
            switch(value)
            {
              // Only "t" and "f" are booleans; any other text falls through and is returned as a
              // string.
              case "t": return true;
              case "f": return false;
              default:
                break;
            }

            break;
          // Because lines are split on '|', a literal pipe inside a field is written as
          // "<delimiter>" and restored here.
          default: return value.Replace("<delimiter>", "|");
        }

        return value.Replace("<delimiter>", "|");
      }
      catch(Exception ex)
      {
        // A conversion error breaks into an attached debugger and is then rethrown to ParseLine's
        // catch.
        System.Diagnostics.Debugger.Break();
        throw;
      }
    }
  }
}
