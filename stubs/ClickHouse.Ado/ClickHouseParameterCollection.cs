// Stands in for ClickHouse.Ado's parameter collection.
using System.Collections;
using System.Data.Common;

namespace ClickHouse.Ado;

public class ClickHouseParameterCollection : DbParameterCollection
{
    private readonly List<ClickHouseParameter> _items = new();

    public override int Count => _items.Count;
    public override object SyncRoot => _items;

    public override int Add(object value)
    {
        _items.Add((ClickHouseParameter)value);
        return _items.Count - 1;
    }

    public ClickHouseParameter Add(ClickHouseParameter value)
    {
        _items.Add(value);
        return value;
    }

    public override void AddRange(Array values)
    {
        foreach (var v in values) Add(v);
    }

    public override void Clear() => _items.Clear();
    public override bool Contains(object value) => _items.Contains(value as ClickHouseParameter);
    public override bool Contains(string value) => IndexOf(value) >= 0;
    public override void CopyTo(Array array, int index) => ((ICollection)_items).CopyTo(array, index);
    public override IEnumerator GetEnumerator() => _items.GetEnumerator();
    public override int IndexOf(object value) => _items.IndexOf(value as ClickHouseParameter);

    public override int IndexOf(string parameterName)
        => _items.FindIndex(x => string.Equals(Normalize(x.ParameterName), Normalize(parameterName), StringComparison.OrdinalIgnoreCase));

    public override void Insert(int index, object value) => _items.Insert(index, (ClickHouseParameter)value);
    public override void Remove(object value) => _items.Remove(value as ClickHouseParameter);
    public override void RemoveAt(int index) => _items.RemoveAt(index);
    public override void RemoveAt(string parameterName) => _items.RemoveAt(IndexOf(parameterName));
    protected override DbParameter GetParameter(int index) => _items[index];
    protected override DbParameter GetParameter(string parameterName) => _items[IndexOf(parameterName)];
    protected override void SetParameter(int index, DbParameter value) => _items[index] = (ClickHouseParameter)value;
    protected override void SetParameter(string parameterName, DbParameter value) => _items[IndexOf(parameterName)] = (ClickHouseParameter)value;

    // "@name" and "name" are the same parameter.
    internal static string Normalize(string name) => name?.TrimStart('@') ?? string.Empty;
}
