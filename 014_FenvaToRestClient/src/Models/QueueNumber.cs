using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Identifies a queue by category, sub-category, priority and a host override.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class QueueNumber : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Type of queue item (plane, business, hold, etc.)</summary>
        public string Category { get; set; }
        /// <summary>Values are PRODUCTION, TEST, or a numeric value identifying the Host number. This value must be determined by parsing the OTA_PNRViewRS message prior to setting the queue via this API.</summary>
        public string OverridePCC { get; set; }
        /// <summary>Sub-type of queue item (business less than 4 hours, etc.)</summary>
        public string SubCategory { get; set; }
        /// <summary>Queue priority to look at</summary>
        public int? Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.QueueNumber"/> and sets the default values.
        /// </summary>
        public QueueNumber()
        {
            // Starts with an empty map so unrecognised fields are kept.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static QueueNumber CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The node is only null-checked; the result is always this exact type.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new QueueNumber();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>
            {
                { "category", n => { Category = n.GetStringValue(); } },
                { "overridePCC", n => { OverridePCC = n.GetStringValue(); } },
                { "subCategory", n => { SubCategory = n.GetStringValue(); } },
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
            writer.WriteStringValue("category", Category);
            writer.WriteStringValue("overridePCC", OverridePCC);
            writer.WriteStringValue("subCategory", SubCategory);
            writer.WriteIntValue("value", Value);
            // Unknown fields are written last and keep their original keys.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
