/*
 * Wraps the Kiota JSON writer factory so that the first object each writer serializes starts with
 * an "@type" field. The value comes from the model's AtType or Type property, or from its class
 * name. The writer then clears that property and removes any "@type" entry from AdditionalData, so
 * the type is not written a second time. Nested objects are left unchanged.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Serialization.Json;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.KiotaFix
{
    public class TravelportJsonWriterFactory : ISerializationWriterFactory
    {
        private readonly JsonSerializationWriterFactory _baseFactory = new JsonSerializationWriterFactory();
        private string _rootTypeName;
        public TravelportJsonWriterFactory(JsonSerializerOptions jsonSerializerOptions)
        {
            // The caller's serializer options reach the writers through a Kiota serialization
            // context.
            _baseFactory = new JsonSerializationWriterFactory(new KiotaJsonSerializationContext(jsonSerializerOptions));
        }

        public string ValidContentType => _baseFactory.ValidContentType;

        public ISerializationWriter GetSerializationWriter(string contentType)
        {
            ISerializationWriter writer = _baseFactory.GetSerializationWriter(contentType);

            // Captured by the callback below, one flag per writer, so only the first object
            // started on this writer counts as the root.
            bool isRoot = true;

            writer.OnStartObjectSerialization = (model, currentWriter) =>
            {
                if (isRoot)
                {
                    isRoot = false;

                    // 1. Try to find the @type info in the model (e.g. "Speeding")
                    var property = model.GetType().GetProperty("AtType") ?? model.GetType().GetProperty("Type");
                    // E.g. Type "CatalogOfferingsQueryAirChange" gives "@type":
                    // "CatalogOfferingsQueryAirChange"; with no such property, or an empty value,
                    // the class name is used.
                    string typeValue = property?.GetValue(model)?.ToString();

                    // 2. Fallback to Class Name if property is empty
                    if (string.IsNullOrEmpty(typeValue))
                        typeValue = model.GetType().Name;

                    // 3. Write the faulty "@type" field
                    currentWriter.WriteStringValue("@type", typeValue);

                    // 4. CRITICAL FIX: Clean up to prevent duplicate "Type"
                    if (model is IAdditionalDataHolder holder)
                    {
                        holder.AdditionalData.Remove("@type");
                    }

                    if (property != null && property.CanWrite)
                    {
                        // This changes the caller's model, so after serialization its Type or
                        // AtType reads null; serializing it again would write the class name
                        // unless the value is set again.
                        property.SetValue(model, null);
                    }
                }
            };

            return writer;
        }
    }
}
