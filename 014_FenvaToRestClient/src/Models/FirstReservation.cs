using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models
{
    #pragma warning disable CS1591
    /// <summary>
    /// Time when the accounting cycle is to start.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class FirstReservation : IAdditionalDataHolder, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Time of day. Applicable when FirstReservation type is DayOfWeek.</summary>
        public string TimeOfDay { get; set; }
        /// <summary>Polymorphic type discriminator</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.FirstReservation"/> and sets the default values.
        /// </summary>
        public FirstReservation()
        {
            // Type is not preset. A FirstReservation built in code writes no useful "@type" until
            // a value is assigned.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.FirstReservation"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.FirstReservation CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A null node throws before the discriminator is read.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // The exact strings "FirstReservationDayOfWeek" and "FirstReservationDuration" pick
            // the subtypes. Anything else, or a missing "@type", gives the base class, and
            // DayOfWeek or Duration then ends up in AdditionalData.
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            return mappingValue switch
            {
                "FirstReservationDayOfWeek" => new global::FenvaTo.RestClient.Models.FirstReservationDayOfWeek(),
                "FirstReservationDuration" => new global::FenvaTo.RestClient.Models.FirstReservationDuration(),
                _ => new global::FenvaTo.RestClient.Models.FirstReservation(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // TimeOfDay lives in the base even though its comment ties it to the day-of-week form,
            // so every subtype can read and write it.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "TimeOfDay", n => { TimeOfDay = n.GetStringValue(); } },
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
            // TimeOfDay is written as a plain string with no format check.
            writer.WriteStringValue("TimeOfDay", TimeOfDay);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
