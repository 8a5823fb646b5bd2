using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class QueueList : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Returns locator data from this API.</summary>
        public Locator Locator { get; set; }
        /// <summary>Returns the display name of the queue which matches the name in the Travelport Data Center in the requested PCC</summary>
        public string Name { get; set; }
        /// <summary>Returns the date on which this message was created, so that Travel Managers can sort the resulting queues by age, and then evaluate and work the oldest first.</summary>
        public Date? TravelDate { get; set; }
        /// <summary>The OData Type</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.QueueList"/> and sets the default values.
        /// </summary>
        public QueueList()
        {
            // Unlike PropertyKey, Type has no default, so it stays null until read from JSON or
            // set.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static QueueList CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The node is only null-checked; the result is always a plain QueueList.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new QueueList();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The keys are case-sensitive and upper-case here ("Locator", "Name", "TravelDate"),
            // while "@type" is lower-case.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "Locator", n => { Locator = n.GetObjectValue<Locator>(global::FenvaTo.RestClient.Models.Locator.CreateFromDiscriminatorValue); } },
                { "Name", n => { Name = n.GetStringValue(); } },
                { "TravelDate", n => { TravelDate = n.GetDateValue(); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<Locator>("Locator", Locator);
            writer.WriteStringValue("Name", Name);
            // Written as a date only; a time of day cannot be stored in this property.
            writer.WriteDateValue("TravelDate", TravelDate);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
