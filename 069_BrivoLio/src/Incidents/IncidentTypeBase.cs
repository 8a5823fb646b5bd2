/*
 * Generic base for incident types that converts a typed data class to and from flat key/value
 * storage rows by reflecting over properties marked with IncidentDataAttribute. GetStorageData
 * turns each non-null marked value into one or more rows through GetStorageValue. GetIncidentData
 * and GetRealValue reverse this, finding rows by property name while ignoring case. Money values
 * are split into two rows with suffixed keys. Each concrete type also has a shared Default
 * instance, a cached display-ordered list of data descriptions, and Raise, which saves a new
 * incident through a derived data context.
 */
using System.Reflection;
using NodaTime;
using BelbeRix;
using EVDEFEN.Incidents;

namespace BrivoLio.Incidents;

public abstract class IncidentTypeBase<T, TData>(IncidentTypeEnum incidentTypeId, string name) : IIncidentType, IIncidentTypeBase
    where T : IncidentTypeBase<T, TData>, new()
    where TData : IncidentDataBase, new()
{
    /// <summary>
    /// T is the concrete derived class itself, so Default is one instance of that class, created
    /// once per closed generic type through its parameterless constructor.
    /// </summary>
    public static T Default { get; } = new();
    public IncidentTypeEnum IncidentTypeId { get; } = incidentTypeId;
    public string Name { get; } = name;

    private DataDescription[]? _dataDescriptions;

    /// <summary>
    /// Built from TData's attributes on first access and cached for later calls.
    /// </summary>
    public DataDescription[] DataDescriptions
        => _dataDescriptions ??= CreateDataDescriptionsFromDataClass(typeof(TData));

    /// <summary>
    /// The result holds the incident itself first, followed by whatever the derived type adds for
    /// the incident's data.
    /// </summary>
    public async Task<IPersistentObject[]> GetIncidentObjectsAsync(DataContext context, Incident incident, CancellationToken ct)
    {
        var returnValue = new List<IPersistentObject>
        {
            incident
        };

        await AddIncidentObjectsAsync(context, incident, returnValue, incident.GetIncidentData(context), ct);

        return returnValue.ToArray();
    }

    protected abstract Task AddIncidentObjectsAsync(DataContext context, Incident incident,
        List<IPersistentObject> list, IncidentDataBase incidentData, CancellationToken ct);

    public virtual IncidentPatternTemplateBase[] GetDefaultPatternTemplates() => [];

    /// <summary>
    /// Keys whose values are masked when shown; none unless a type overrides this.
    /// </summary>
    public virtual IEnumerable<string> DataKeysThatShouldBeMasked => [];

    /// <inheritdoc />
    public object? GetRealValue(string key, IStoredIncidentData[] storedIncidentData)
    {
        // GetProperty matches the key to a property name case-sensitively, while the row lookup
        // that follows ignores case; a key without a matching property, or with an unmarked one,
        // yields null.
        var prop = typeof(TData).GetProperty(key);
        if(prop == null) return null;

        var incidentDataAttribute = prop.GetCustomAttribute<IncidentDataAttribute>();
        if(incidentDataAttribute == null) return null;

        return GetRealValue(key, storedIncidentData, incidentDataAttribute.DataType, prop.PropertyType);
    }

    /// <summary>
    /// Builds a new TData and fills each writable, marked property from the rows whose key equals
    /// the property name; a property with no matching row is set to whatever null result the lookup
    /// gives.
    /// </summary>
    public IncidentDataBase GetIncidentData(IncidentDataStorage[] storageData)
    {
        var returnValue = new TData();
        var props = typeof(TData).GetProperties();
        foreach(var prop in props)
        {
            if(!prop.CanWrite)
                continue;
            var incidentDataAttribute = prop.GetCustomAttribute<IncidentDataAttribute>();
            if(incidentDataAttribute == null)
                continue;


            var key = prop.Name;
            var value = GetRealValue(key, storageData.ToArray(), incidentDataAttribute.DataType, prop.PropertyType);
            prop.SetValue(returnValue, value);
        }

        return returnValue;
    }

    public IncidentDataStorage[] GetStorageData(IncidentDataBase data)
    {
        var returnValue = new List<IncidentDataStorage>();
        // Uses the runtime type of data, so properties declared on a subclass are included, while
        // GetIncidentData reads only TData's properties.
        var props = data.GetType().GetProperties();
        foreach (var prop in props)
        {
            var incidentDataAttribute = prop.GetCustomAttribute<IncidentDataAttribute>();
            if (incidentDataAttribute == null)
                continue;

            var key = prop.Name;
            var value = prop.GetValue(data);
            var storageValue = GetStorageValue(key, value, incidentDataAttribute.DataType);
            // A null value produces no rows at all, so it reads back as null.
            if (storageValue != null)
                returnValue.AddRange(storageValue);
        }

        return returnValue.ToArray();
    }

    /// <summary>
    /// Each row is created with incident index 0 and the current UTC date, and each typed
    /// constructor marks it for insertion. A null value returns null rather than an empty array.
    /// </summary>
    protected virtual IncidentDataStorage[]? GetStorageValue(string key, object? value, System.Data.DbType dbType)
    {
        if(value == null) return null;
        var returnValue = new List<IncidentDataStorage>();

        switch(dbType)
        {
            case System.Data.DbType.Boolean:
                // The unboxing casts here and in the cases below throw if the property's runtime
                // type differs from the declared DbType, for example an int property declared as
                // Int64.
                returnValue.Add(new IncidentDataStorage(0, DateTime.UtcNow, key, (bool)value));
                break;
            case System.Data.DbType.Currency:
                // A money value becomes up to two rows: for key Price, "Price|Currency" holds the
                // text and "Price|Amount" holds the decimal. A null part is skipped.
                if(value is not MoneyValue mv)
                    throw new ArgumentException("Value must be of type MoneyValue", nameof(value));
                if(mv.Currency != null)
                    returnValue.Add(new IncidentDataStorage(0, DateTime.UtcNow, $"{key}|Currency", mv.Currency));
                if(mv.Amount.HasValue)
                    returnValue.Add(new IncidentDataStorage(0, DateTime.UtcNow, $"{key}|Amount",   mv.Amount.Value));
                break;

            // All three date and time kinds go to the DateTime column, so the value must be a
            // boxed DateTime.
            case System.Data.DbType.Date:
            case System.Data.DbType.DateTime:
            case System.Data.DbType.Time:
                returnValue.Add(new IncidentDataStorage(0, DateTime.UtcNow, key, (DateTime)value));
                break;

            case System.Data.DbType.Decimal:
                returnValue.Add(new IncidentDataStorage(0, DateTime.UtcNow, key, (decimal)value));
                break;


            // Floating-point values are stored as invariant round-trip ("R") strings, for example
            // 1.5 becomes "1.5", so the value parsed back is the one saved.
            case System.Data.DbType.Double:
                returnValue.Add(new IncidentDataStorage(0, DateTime.UtcNow, key, ((double)value).ToString("R", System.Globalization.CultureInfo.InvariantCulture)));
                break;
            case System.Data.DbType.Single:
                returnValue.Add(new IncidentDataStorage(0, DateTime.UtcNow, key, ((float)value).ToString("R", System.Globalization.CultureInfo.InvariantCulture)));
                break;
            // A Guid is stored in its default text form and is parsed back by Guid.TryParse when
            // read.
            case System.Data.DbType.Guid:
                returnValue.Add(new IncidentDataStorage(0, DateTime.UtcNow, key, value.ToString()));
                break;


            // Small integer types are widened to long for the integer column; GetRealValue narrows
            // them back by DbType.
            case System.Data.DbType.Byte:
                returnValue.Add(new IncidentDataStorage(0, DateTime.UtcNow, key, (long)(byte)value));
                break;
            case System.Data.DbType.Int16:
                returnValue.Add(new IncidentDataStorage(0, DateTime.UtcNow, key, (long)(short)value));
                break;
            case System.Data.DbType.Int32:
                returnValue.Add(new IncidentDataStorage(0, DateTime.UtcNow, key, (long)(int)value));
                break;
            case System.Data.DbType.Int64:
                returnValue.Add(new IncidentDataStorage(0, DateTime.UtcNow, key, (long)value));
                break;
            case System.Data.DbType.String:
                returnValue.Add(new IncidentDataStorage(0, DateTime.UtcNow, key, value.ToString()));
                break;
            // Any other DbType, such as Binary, throws instead of being skipped.
            default:
                throw new ArgumentOutOfRangeException(nameof(dbType), dbType, null);
        }

        // Only a money value with both parts null leaves the list empty; that returns null, so the
        // caller adds nothing.
        return returnValue.Count > 0 ? returnValue.ToArray() : null;
    }

    /// <summary>
    /// Every case takes the first row whose key equals the requested key, ignoring case; later rows
    /// with the same key are not read.
    /// </summary>
    private static object? GetRealValue(string key, IStoredIncidentData[] storageData, System.Data.DbType dbType, Type propertyType)
    {
        if(storageData == null || key == null)
            return null;

        switch(dbType)
        {
            case System.Data.DbType.Boolean:
            {
                var item = storageData.FirstOrDefault(x => string.Equals(x.DataKey, key, StringComparison.OrdinalIgnoreCase));
                return item?.BoolValue;
            }

            case System.Data.DbType.Currency:
            {
                var item = storageData.FirstOrDefault(x => string.Equals(x.DataKey, key + "|Currency", StringComparison.OrdinalIgnoreCase));
                var currency = item?.StringValue;
                item = storageData.FirstOrDefault(x => string.Equals(x.DataKey, key + "|Amount", StringComparison.OrdinalIgnoreCase));
                var amount = item?.DecimalValue;
                // A money value is returned if either part was stored, for example a stored amount
                // of 5 alone yields a MoneyValue with amount 5 and a null currency.
                if(currency != null || amount != null)
                    return new MoneyValue(amount, currency);
                return null;
            }

            case System.Data.DbType.Date:
            case System.Data.DbType.DateTime:
            case System.Data.DbType.Time:
            {
                var item = storageData.FirstOrDefault(x => string.Equals(x.DataKey, key, StringComparison.OrdinalIgnoreCase));
                return item?.DateTimeValue;
            }

            case System.Data.DbType.Decimal:
            {
                var item = storageData.FirstOrDefault(x => string.Equals(x.DataKey, key, StringComparison.OrdinalIgnoreCase));
                return item?.DecimalValue;
            }


            case System.Data.DbType.Double:
            {
                var item = storageData.FirstOrDefault(x => string.Equals(x.DataKey, key, StringComparison.OrdinalIgnoreCase));
                // Reads the invariant text written by GetStorageValue; a missing row or text that
                // does not parse gives null.
                return item != null && double.TryParse(item.StringValue, System.Globalization.CultureInfo.InvariantCulture, out var returnValue) ? returnValue : (double?)null;
            }
            case System.Data.DbType.Single:
            {
                var item = storageData.FirstOrDefault(x => string.Equals(x.DataKey, key, StringComparison.OrdinalIgnoreCase));
                return item != null && float.TryParse(item.StringValue, System.Globalization.CultureInfo.InvariantCulture, out var returnValue) ? returnValue : (float?)null;
            }
            case System.Data.DbType.Guid:
            {
                var item = storageData.FirstOrDefault(x => string.Equals(x.DataKey, key, StringComparison.OrdinalIgnoreCase));
                return item != null && Guid.TryParse(item.StringValue, System.Globalization.CultureInfo.InvariantCulture, out var returnValue) ? returnValue : (Guid?)null;
            }


            case System.Data.DbType.Byte:
            {
                var item = storageData.FirstOrDefault(x => string.Equals(x.DataKey, key, StringComparison.OrdinalIgnoreCase));
                // Prefers the integer column and falls back to parsing the text column. The cast
                // from long to byte keeps only the low bits unless overflow checking is on: 300
                // becomes 44.
                return item?.IntegerValue != null ? (byte)item.IntegerValue.Value :
                    item != null && byte.TryParse(item.StringValue, System.Globalization.CultureInfo.InvariantCulture, out var returnValue) ? returnValue : (byte?)null;
            }
            case System.Data.DbType.Int16:
            {
                var item = storageData.FirstOrDefault(x => string.Equals(x.DataKey, key, StringComparison.OrdinalIgnoreCase));
                return item?.IntegerValue != null ? (short)item.IntegerValue.Value :
                    item != null && short.TryParse(item.StringValue, System.Globalization.CultureInfo.InvariantCulture, out var returnValue) ? returnValue : (short?)null;
            }
            case System.Data.DbType.Int32:
            {
                var item = storageData.FirstOrDefault(x => string.Equals(x.DataKey, key, StringComparison.OrdinalIgnoreCase));
                return item?.IntegerValue != null ? (int)item.IntegerValue.Value :
                    item != null && int.TryParse(item.StringValue, System.Globalization.CultureInfo.InvariantCulture, out var returnValue) ? returnValue : (int?)null;
            }
            case System.Data.DbType.Int64:
            {
                var item = storageData.FirstOrDefault(x => string.Equals(x.DataKey, key, StringComparison.OrdinalIgnoreCase));
                return item?.IntegerValue != null ? item.IntegerValue.Value :
                    item != null && long.TryParse(item.StringValue, System.Globalization.CultureInfo.InvariantCulture, out var returnValue) ? returnValue : (long?)null;
            }
            case System.Data.DbType.String:
            {
                var item = storageData.FirstOrDefault(x => string.Equals(x.DataKey, key, StringComparison.OrdinalIgnoreCase));
                return item?.StringValue;
            }
            default:
                throw new ArgumentOutOfRangeException(nameof(dbType), dbType, null);
        }
    }

    /// <summary>
    /// Saves through a DataContext derived from the caller's context and disposed on return. The
    /// incident is built with the shared Default instance, not this one. Null is returned when Save
    /// returns false.
    /// </summary>
    public Incident Raise(DataContext context, TData data)
    {
        using var rdc = new DataContext(context, false);
        var incident = new Incident(Default, data);
        return incident.Save(rdc, false) ? incident : null;
    }


    /// <summary>
    /// Collects one description per marked property and sorts them by DisplayOrder. OrderBy is
    /// stable, so properties with equal order keep reflection's order.
    /// </summary>
    private static DataDescription[] CreateDataDescriptionsFromDataClass(Type dataType)
    {
        var returnValue = new List<DataDescription>();
        var props = dataType.GetProperties();
        foreach (var prop in props)
        {
            var dataAttr = prop.GetCustomAttribute<IncidentDataAttribute>();
            if (dataAttr == null)
                continue;
            returnValue.Add(new DataDescription(prop.Name, dataAttr.Title, dataAttr.DataType, dataAttr.Description, dataAttr.HideFromSearch, dataAttr.IsPacked, dataAttr.DisplayOrder, dataAttr.DisplayColumnsAmount, dataAttr.AutoWidth, dataAttr.ShowAsError));
        }
        return returnValue.OrderBy(d => d.DisplayOrder).ToArray();
    }
}
