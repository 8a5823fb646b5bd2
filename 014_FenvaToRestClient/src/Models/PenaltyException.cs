using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Groups the conditions under which a penalty applies: the after-reservation and
    // after-ticketing flags plus a count of time units.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class PenaltyException : IAdditionalDataHolder, IParsable
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// If ‘true’ indicates that the After Ticketing and/or After Reservation value specified in the element applies
        /// </summary>
        public bool? AppliesAfterReservationInd { get; set; }
        /// <summary>
        /// If ‘false’ indicates that the value does NOT apply after ticketing If ‘true’ indicates that the value DOES apply after ticketing If omitted, the penalty applies both after ticketing and after reservation (original behavior)
        /// </summary>
        public bool? AppliesAfterTicketingInd { get; set; }
        /// <summary>
        /// Unit of time (Year, Month, Day, Hour, Minute or Second) for which the blackout period applies in conjunction with the numberical value specified.
        /// </summary>
        public DurationUnitEnum? Period { get; set; }
        /// <summary>
        /// Numerical count of applicable Time Unit types that form the corresponding blackout period.
        /// </summary>
        public int? Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="PenaltyException"/> and sets the default values.
        /// </summary>
        public PenaltyException()
        {
            // Starts with an empty dictionary so that unknown fields are kept and written back.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static PenaltyException CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Always gives the concrete type. No "@type" is read because this model has no
            // subtypes.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new PenaltyException();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Every property is nullable. An omitted field stays null rather than false or 0, so
            // "not sent" and "sent as false" stay apart.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"appliesAfterReservationInd", n => { AppliesAfterReservationInd = n.GetBoolValue(); } },
                {"appliesAfterTicketingInd", n => { AppliesAfterTicketingInd = n.GetBoolValue(); } },
                {"period", n => { Period = n.GetEnumValue<DurationUnitEnum>(); } },
                {"value", n => { Value = n.GetIntValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Null values are passed straight to the writer. Whether an unset flag is left out or
            // written as null is up to the writer.
            writer.WriteBoolValue("appliesAfterReservationInd", AppliesAfterReservationInd);
            writer.WriteBoolValue("appliesAfterTicketingInd", AppliesAfterTicketingInd);
            writer.WriteEnumValue<DurationUnitEnum>("period", Period);
            // Value is a count in the unit given by Period. For example, Period Day with Value 3
            // means three days.
            writer.WriteIntValue("value", Value);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
