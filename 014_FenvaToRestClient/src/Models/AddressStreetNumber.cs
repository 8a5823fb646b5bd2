using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Reflection.Metadata;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Complex value block containing a physical or postal Street Number elsments
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class AddressStreetNumber : IAdditionalDataHolder, IParsable {
#pragma warning restore CS1591
        /// <summary>
        /// The extra properties dictionary.
        /// </summary>
        #pragma warning disable CS1591
        #pragma warning restore CS1591
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// The Post Office Box property
        /// </summary>
        #pragma warning disable CS1591
        #pragma warning restore CS1591
        public string? PoBox { get; set; }
        /// <summary>
        /// Complex data type for a rural route address
        /// </summary>
        #pragma warning disable CS1591
        #pragma warning restore CS1591
        public string? RuralRouteNmbr { get; set; }
        /// <summary>
        /// The street direction for the street address.
        /// </summary>
        #pragma warning disable CS1591
        #pragma warning restore CS1591
        public string? StreetDirection { get; set; }
        /// <summary>
        /// Additional parameters to be used when the street number is ambiguous or identical street addresses exist.
        /// </summary>
        #pragma warning disable CS1591
        #pragma warning restore CS1591
        public string? StreetNmbrSuffix { get; set; }
        /// <summary>
        /// The street number, if any, that is associated with the address. (pistsn_Content)
        /// </summary>
        #pragma warning disable CS1591
        #pragma warning restore CS1591
        public string? Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.AddressStreetNumber"/> and sets the default values.
        /// </summary>
        #pragma warning disable CS1591
        public AddressStreetNumber()
        #pragma warning restore CS1591
        {
            // The dictionary starts empty so that keys this model does not map have a place to go
            // while parsing, and Serialize can write it without a null check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.AddressStreetNumber"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.AddressStreetNumber CreateFromDiscriminatorValue(IParseNode parseNode) {
            // This type has no subtypes, so the node is used only for the null check.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.AddressStreetNumber();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A <see cref="IDictionary<string, Action<IParseNode>>"/></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // "po_Box" keeps its underscore on the wire while the property is named PoBox. A
            // renamed key would leave the value unread and would send it under a different name.
            return new Dictionary<string, Action<IParseNode>> {
                { "po_Box", n => { PoBox = n.GetStringValue(); } },
                { "ruralRouteNmbr", n => { RuralRouteNmbr = n.GetStringValue(); } },
                { "streetDirection", n => { StreetDirection = n.GetStringValue(); } },
                { "streetNmbrSuffix", n => { StreetNmbrSuffix = n.GetStringValue(); } },
                { "value", n => { Value = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("po_Box", PoBox);
            writer.WriteStringValue("ruralRouteNmbr", RuralRouteNmbr);
            writer.WriteStringValue("streetDirection", StreetDirection);
            writer.WriteStringValue("streetNmbrSuffix", StreetNmbrSuffix);
            writer.WriteStringValue("value", Value);
            // Extra keys are written last, after the known fields. A key that repeats a known
            // field name would be written twice.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
