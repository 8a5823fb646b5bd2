/*
 * Builds a new Place from a list of transported property changes. The object id supplies the IATA
 * code and place type, and then each ValueChange is written to the property with the same name
 * through reflection.
 */
using System.Linq;
using System.Reflection;
using Microsoft.Extensions.Logging;
using EVDEFEN.DictSync.DataAccess;
using EVDEFEN.DictSync.Transfer;

// ReSharper disable InconsistentNaming

namespace EVDEFEN.DictSync.Dictionary.Place;

/// <inheritdoc />
public class PlaceProcessor : ProcessorBase<Place>
{
    /// <inheritdoc />
    public PlaceProcessor(IDictDataStorage<Place> storage, ILogger<PlaceProcessor> logger) : base(storage, logger)
    {
    }

    /// <inheritdoc />
    protected override string DictName => "Place";
    
    /// <inheritdoc />
    protected override Place CreateNew(string objectId, ValueChange[] changes, PropertyInfo[] properties)
    {
        var po = new Place(objectId);

        foreach (var valueChange in changes)
        {
            // First throws InvalidOperationException if no property has the change's name.
            var prop = properties.First(x => x.Name == valueChange.PropertyName);
            // A null NewValue sets the property to null; any other value is converted from its
            // transport string by DataConverter, using the target property.
            prop.SetValue(po, valueChange.NewValue == null ? null : DataConverter.FromTransportString(valueChange.NewValue, prop));
        }
        
        return po;
    }
}
