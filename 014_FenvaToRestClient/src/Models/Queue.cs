using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Queue selection criteria: category, date and day offset, PCC override and priority value.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class Queue : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Type of queue item (plane, business, hold, etc.)</summary>
        public string Category { get; set; }
        /// <summary>Date of queue item</summary>
        public DateTimeOffset? Date { get; set; }
        /// <summary>Day adjustment (e.g: begin searching 2 days from Date)</summary>
        public int? DateOffset { get; set; }
        /// <summary>PCC used to put items in queue</summary>
        public string PccOverride { get; set; }
        /// <summary>Queue priority to look at</summary>
        public int? Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.Queue"/> and sets the default values.
        /// </summary>
        public Queue()
        {
            // Starts with an empty map so unknown fields survive a read and write cycle.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static Queue CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The node is only null-checked; no subtype is chosen.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new Queue();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>
            {
                { "category", n => { Category = n.GetStringValue(); } },
                { "date", n => { Date = n.GetDateTimeOffsetValue(); } },
                { "dateOffset", n => { DateOffset = n.GetIntValue(); } },
                { "pccOverride", n => { PccOverride = n.GetStringValue(); } },
                { "value", n => { Value = n.GetIntValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Each field is written from its nullable property; a null value is passed to the
            // writer like any other.
            writer.WriteStringValue("category", Category);
            writer.WriteDateTimeOffsetValue("date", Date);
            writer.WriteIntValue("dateOffset", DateOffset);
            writer.WriteStringValue("pccOverride", PccOverride);
            writer.WriteIntValue("value", Value);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
