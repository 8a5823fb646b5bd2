using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// This structure represents a row in a seat map. A row is associated with one or more spaces. To reduce traffic volume, features common to all spaces in a row
    /// are specified for the row rather than for each individual space. For instance, if emergency exit seating is available in a row, it is not necessary to repeat the
    /// "Emergency exit seating" space marker in each space.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class Row : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// One or more characteristics describing the row a row.
        /// </summary>
        public List<string>? Characteristic { get; set; }
        /// <summary>
        /// The label identifying this row.
        /// </summary>
        public string? Label { get; set; }
        /// <summary>
        /// Represents a seat position in a row.
        /// </summary>
        public List<Seat>? Space { get; set; }
        /// <summary>
        /// The XML element name.
        /// </summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.Row"/> and sets the default values.
        /// </summary>
        public Row() {
            // Only AdditionalData gets a default; Type stays null unless "@type" is read or set,
            // so a new Row writes "@type" only when one was given.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.Row"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.Row CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Row has no subtypes, so "@type" is ignored when choosing the type to create.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.Row();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // "Characteristic" is read as a list of plain strings, not objects; features common to
            // the whole row are kept here instead of being repeated on each seat.
            return new Dictionary<string, Action<IParseNode>> {
                {"Characteristic", n => { Characteristic = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                {"label", n => { Label = n.GetStringValue(); } },
                {"Space", n => { Space = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Seat>(global::FenvaTo.RestClient.Models.Seat.CreateFromDiscriminatorValue)?.AsList(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteCollectionOfPrimitiveValues<string>("Characteristic", Characteristic);
            writer.WriteStringValue("label", Label);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Seat>("Space", Space);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
