using System;
using System.Reflection;
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Serialization.Json;
using System.Text.Json;
using FenvaTo.RestClient.Models;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.KiotaFix;

public class TravelportJsonWriterFactory : ISerializationWriterFactory
{
    /// <summary>
    /// The constructor replaces this default with a factory built from the caller's serializer
    /// options.
    /// </summary>
    private readonly JsonSerializationWriterFactory _baseFactory = new JsonSerializationWriterFactory();

    private string _rootTypeName;

    // Constructor that takes a JsonSerializerOptions argument
    public TravelportJsonWriterFactory(JsonSerializerOptions jsonSerializerOptions)
    {
        // Use the provided options to initialize the base factory
        _baseFactory = new JsonSerializationWriterFactory(
            new Microsoft.Kiota.Serialization.Json.KiotaJsonSerializationContext(jsonSerializerOptions)
        );
    }

    // The content type that this factory supports
    public string ValidContentType => _baseFactory.ValidContentType;

    /// <summary>
    /// Creates a new writer for each call, and each writer gets its own isRoot flag, so every
    /// serialization stamps its own root.
    /// </summary>
    public ISerializationWriter GetSerializationWriter(string contentType)
    {
        // Get the original serialization writer from JsonSerializationWriterFactory
        var writer = _baseFactory.GetSerializationWriter(contentType);

        // Track whether the root object is still to be written
        bool isRoot = true;

        // Intercept the root object serialization to inject @type attribute
        writer.OnStartObjectSerialization = (model, currentWriter) =>
        {
            // Check if this is the root type and inject @type
            if (isRoot)
            {
                // Cleared before anything else so nested objects, which raise the same callback,
                // never get an "@type".
                isRoot = false;
                
                // Try to access AtType property first, fallback to Type property if AtType doesn't exist
                var typeProperty = model.GetType().GetProperty("AtType") ?? model.GetType().GetProperty("Type");
                // Looks for AtType first and falls back to Type. A missing property or a null
                // value falls through to the class name.
                string typeName = typeProperty?.GetValue(model)?.ToString();
                
                // If type is empty or we couldn't find a type property, use the class name as fallback
                if (string.IsNullOrEmpty(typeName))
                {
                    typeName = model.GetType().Name;
                }
                
                // Write the @type property first
                currentWriter.WriteStringValue("@type", typeName);
                
                // Remove @type from AdditionalData so it is not written twice
                if (model is IAdditionalDataHolder additionalDataHolder)
                {
                    // Removed so that the "@type" already written is not written a second time
                    // from AdditionalData.
                    additionalDataHolder.AdditionalData.Remove("@type");
                }
                
                // Remove the type property ("AtType" or "Type") from the model
                if (typeProperty != null && typeProperty.CanWrite)
                {
                    // Clearing the property changes the caller's model, so a second serialization
                    // of the same object finds no type and falls back to the class name.
                    typeProperty.SetValue(model, null);
                }
            }
        };

        return writer;
    }
}
