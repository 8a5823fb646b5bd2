using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models
{
    #pragma warning disable CS1591
    /// <summary>
    /// First Reservation set using duration.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class FirstReservationDuration : global::FenvaTo.RestClient.Models.FirstReservation, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>FirstReservation in a duration format as specified by http://www.w3.org/TR/xmlschema-2/#duration If any part of the element such as date or time is unknown, a X to substitute the unknown date or time needs to be input. If the date is unknown and time is known, prefix the time with 24:00:00. If the time is unknown and date is known, number of days need to be input immediately followed by X for the date. If both values are unknown –P30XT12XH.</summary>
        public string Duration { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.FirstReservationDuration"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public new static global::FenvaTo.RestClient.Models.FirstReservationDuration CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // This always returns the duration subtype. Dispatch on "@type" happens only in the
            // base factory.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.FirstReservationDuration();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Duration is read as raw text and is neither parsed nor validated, so forms with X
            // placeholders survive unchanged.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "Duration", n => { Duration = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base members come first so "@type" is present. Duration is then written back exactly
            // as held.
            base.Serialize(writer);
            writer.WriteStringValue("Duration", Duration);
        }
    }
}
