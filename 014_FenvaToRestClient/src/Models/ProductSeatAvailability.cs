using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Seat availability product that extends Product with a brand, a seat list and a seating chart
    /// reference. Its JSON keys start with an upper-case letter, unlike the camel-case keys of the
    /// stand-alone models in this namespace.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ProductSeatAvailability : Product, IParsable 
    {
        /// <summary>BrandID type.</summary>
        public BrandID Brand { get; set; }
        /// <summary>Seat Number and Seat Availability</summary>
        public List<SeatAvailability> SeatAvailability { get; set; }
        /// <summary>Reference to Seating Chart used in cabin</summary>
        public string SeatingChartRef { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new ProductSeatAvailability CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The node is only null-checked and never read, so no subtype is ever chosen; the
            // result is always a plain ProductSeatAvailability.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new ProductSeatAvailability();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The base deserializers are copied first and these keys are added after them, so a
            // key that Product already registered would throw on the duplicate add instead of
            // replacing the base entry.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "Brand", n => { Brand = n.GetObjectValue<BrandID>(BrandID.CreateFromDiscriminatorValue); } },
                { "SeatAvailability", n => { SeatAvailability = n.GetCollectionOfObjectValues<SeatAvailability>(global::FenvaTo.RestClient.Models.SeatAvailability.CreateFromDiscriminatorValue)?.AsList(); } },
                { "SeatingChartRef", n => { SeatingChartRef = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Writes the inherited Product fields before this class's own, so they come first in
            // the JSON output.
            base.Serialize(writer);
            writer.WriteObjectValue<BrandID>("Brand", Brand);
            writer.WriteCollectionOfObjectValues<SeatAvailability>("SeatAvailability", SeatAvailability);
            writer.WriteStringValue("SeatingChartRef", SeatingChartRef);
        }
    }
}
