using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    /// <summary>
    /// A layout entry covering the rows from StartRow to EndRow with seat positions. The code does
    /// not check that StartRow is not greater than EndRow.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class CabinLayout : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        public int? EndRow { get; set; }
        /// <summary>
        /// Nullable elements allow positions that could not be mapped to an enum member.
        /// </summary>
        public List<global::FenvaTo.RestClient.Models.SeatPositionEnum?>? Position { get; set; }
        public int? StartRow { get; set; }
        public string? Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.CabinLayout"/> and sets the default values.
        /// </summary>
        public CabinLayout() {
            // Starts empty so unknown keys can be kept.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.CabinLayout"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.CabinLayout CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Throws on null and otherwise always creates a plain CabinLayout.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.CabinLayout();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"endRow", n => { EndRow = n.GetIntValue(); } },
                {"position", n => { Position = n.GetCollectionOfEnumValues<global::FenvaTo.RestClient.Models.SeatPositionEnum>()?.AsList(); } },
                {"startRow", n => { StartRow = n.GetIntValue(); } },
                {"value", n => { Value = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteIntValue("endRow", EndRow);
            writer.WriteCollectionOfEnumValues<global::FenvaTo.RestClient.Models.SeatPositionEnum>("position", Position);
            writer.WriteIntValue("startRow", StartRow);
            writer.WriteStringValue("value", Value);
            // Unknown keys are written after the known fields.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
