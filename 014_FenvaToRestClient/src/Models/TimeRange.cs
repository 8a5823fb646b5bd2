using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
#pragma warning disable CS0618
namespace FenvaTo.RestClient.Models {
    /// <summary>The TimeRange type.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TimeRange : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Gets or sets the end property value. The end property</summary>
        public string? End { get; set; }
        /// <summary>Gets or sets the start property value. The start property</summary>
        public string? Start { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.TimeRange"/> and sets the default values.
        /// </summary>
        public TimeRange()
        {
            // The dictionary holds any properties other than "start" and "end" found while
            // reading.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.TimeRange"/></returns>
        public static global::FenvaTo.RestClient.Models.TimeRange CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A TimeRange is always created; the node is not consulted for a subtype.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.TimeRange();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Start and End are kept as strings with no parsing, so no format or ordering between
            // them is checked.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"end", n => { End = n.GetStringValue(); } },
                {"start", n => { Start = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // End is written before Start; the order has no effect on reading, which matches by
            // key.
            writer.WriteStringValue("end", End);
            writer.WriteStringValue("start", Start);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
