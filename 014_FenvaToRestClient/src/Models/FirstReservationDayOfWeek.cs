using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models
{
    #pragma warning disable CS1591
    /// <summary>
    /// First Reservation set using a specific day of the week.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class FirstReservationDayOfWeek : global::FenvaTo.RestClient.Models.FirstReservation, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>Day of the week. Could be week day or weekend. Possible values: Week Weekend</summary>
        public DayOfWeekEnum? DayOfWeek { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.FirstReservationDayOfWeek"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public new static global::FenvaTo.RestClient.Models.FirstReservationDayOfWeek CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // This always returns the day-of-week subtype, whatever the payload's "@type" value
            // is.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.FirstReservationDayOfWeek();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The base keys are copied and "DayOfWeek" is added. Reusing a base key here would
            // throw when the dictionary is built.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "DayOfWeek", n => { DayOfWeek = n.GetEnumValue<global::FenvaTo.RestClient.Models.DayOfWeekEnum>(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base writes TimeOfDay, "@type" and AdditionalData before DayOfWeek. Leaving the
            // call out would lose the discriminator.
            base.Serialize(writer);
            // A null DayOfWeek writes no member.
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.DayOfWeekEnum>("DayOfWeek", DayOfWeek);
        }
    }
}
