/*
 * Describes one key/value search criterion: a fixed key, a value set later, its database type, and
 * the two columns that the key and the value are compared against.
 */
using System.Data;

namespace EVDEFEN.Control.Data.Incidents;

public class DataFilter
{
    public DataFilter(string key, string title, DbType dataType, string keyField, string valueField)
    {
        Key = key;
        Title = title;
        DataType = dataType;
        KeyField = keyField;
        ValueField = valueField;
    }
    
    public string Key { get; }
    public object? Value { get; set; }
    public string Title { get;  }
    public DbType DataType { get; }
    public string KeyField { get; }
    public string ValueField { get; }
}
