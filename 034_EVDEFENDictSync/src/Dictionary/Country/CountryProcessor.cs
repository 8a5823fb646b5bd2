/*
 * Dictionary processor for Country built on ProcessorBase. CreateNew makes a Country from the
 * transferred iso2 id, then applies each property change by reflection.
 */
using EVDEFEN.DictSync.DataAccess;
using Microsoft.Extensions.Logging;
using EVDEFEN.DictSync.Transfer;
using EVDEFEN.DictSync.Dictionary.Country;
using System.Reflection;

namespace EVDEFEN.DictSync.Dictionary.Country;

public class CountryProcessor : ProcessorBase<Country>
{
    public CountryProcessor(IDictDataStorage<Country> storage, ILogger<CountryProcessor> logger) : base(storage, logger){ }

    protected override string DictName => "Country";

    /// <summary>
    /// First throws if a change names a property that is not in properties. A null NewValue is
    /// assigned as null; other values go through DataConverter.FromTransportString for that
    /// property.
    /// </summary>
    protected override Country CreateNew(string objectId, ValueChange[] changes, PropertyInfo[] properties)
    {
        var cnt = new Country(objectId);
        foreach (var valueChange in changes)
        {
            var propInfo = properties.First(x => x.Name == valueChange.PropertyName);
            propInfo.SetValue(cnt, valueChange.NewValue == null ? null : DataConverter.FromTransportString(valueChange.NewValue, propInfo));
        }

        return cnt;
    }
}
