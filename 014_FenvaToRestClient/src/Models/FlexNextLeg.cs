using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models
{
    #pragma warning disable CS1591
    /// <summary>
    /// Indicates if next segment can be purchased as a flex ticket.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class FlexNextLeg : IAdditionalDataHolder, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Code of the airport that is the destination for the next operating flight.</summary>
        public string Arrival { get; set; }
        /// <summary>Code of the airport that is the origin for the next operating flight. If the operating flight has various legs, this attribute contains the origin of that leg rather than the whole.</summary>
        public string Departure { get; set; }
        /// <summary>date of departure expressed in a format conforming to ISO 8601. TRAVELPORT-SPECIFIC: In an availability response, this is the date of departure from the origin.</summary>
        public Date? DepartureDate { get; set; }
        /// <summary>Polymorphic type discriminator</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.FlexNextLeg"/> and sets the default values.
        /// </summary>
        public FlexNextLeg()
        {
            // Type stays null after construction. Reading fills it only if the payload carries
            // "@type".
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.FlexNextLeg"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.FlexNextLeg CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // FlexNextLeg has no subtypes, so "@type" is never consulted here.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.FlexNextLeg();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys are capitalised, such as "Arrival" and "DepartureDate". Sending lower-case
            // names would put those values into AdditionalData instead.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "Arrival", n => { Arrival = n.GetStringValue(); } },
                { "Departure", n => { Departure = n.GetStringValue(); } },
                { "DepartureDate", n => { DepartureDate = n.GetDateValue(); } },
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
            writer.WriteStringValue("Arrival", Arrival);
            writer.WriteStringValue("Departure", Departure);
            // Writing the date produces only the date part. A null value writes no member.
            writer.WriteDateValue("DepartureDate", DepartureDate);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
