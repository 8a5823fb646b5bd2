namespace FenvaTo.RestClient.Models
{
    using Microsoft.Kiota.Abstractions.Serialization;
    using System;
    using System.Collections.Generic;
    /// <summary>Indicates that all elements should be selected</summary>
    public partial class ClientProfileMoveLineModifiers : IAdditionalDataHolder, IParsable
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Appended data</summary>
        public string? AppendedData { get; set; }
        /// <summary>Line Number</summary>
        public int? LineNumber { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.ClientProfileMoveLineModifiers"/> and sets the default values.
        /// </summary>
        public ClientProfileMoveLineModifiers()
        {
            // An empty dictionary lets unknown members be captured during parsing and written
            // back.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ClientProfileMoveLineModifiers"/></returns>
        public static global::FenvaTo.RestClient.Models.ClientProfileMoveLineModifiers CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The discriminator is ignored; a ClientProfileMoveLineModifiers is always returned.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ClientProfileMoveLineModifiers();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // A missing or non-integer LineNumber leaves the property null; no range is enforced.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "AppendedData", n => { AppendedData = n.GetStringValue(); } },
                { "LineNumber", n => { LineNumber = n.GetIntValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // Throws on a null writer before any output.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("AppendedData", AppendedData);
            writer.WriteIntValue("LineNumber", LineNumber);
            // Unknown members are written last, after AppendedData and LineNumber.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
