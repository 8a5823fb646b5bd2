namespace FenvaTo.RestClient.Models
{
    using Microsoft.Kiota.Abstractions.Extensions;
    using Microsoft.Kiota.Abstractions.Serialization;
    using System;
    using System.Collections.Generic;
    /// <summary>Represents Airline hotel restrictions for check in Check out policies.</summary>
    public partial class CheckInOutPolicy : IAdditionalDataHolder, IParsable
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Check In time</summary>
        public string? CheckInTime { get; set; }
        /// <summary>Check Out time</summary>
        public string? CheckOutTime { get; set; }
        /// <summary>Check In Check Out Fee Description</summary>
        public List<global::FenvaTo.RestClient.Models.TextTitleAndDescription>? Description { get; set; }
        /// <summary>Minimum age</summary>
        public int? MinimumAge { get; set; }
        /// <summary>Check In CheckOut Policy Type  with the value CheckInOutPolicy  is always expected.</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.CheckInOutPolicy"/> and sets the default values.
        /// </summary>
        public CheckInOutPolicy()
        {
            // An empty dictionary is needed so unknown members can be collected during parsing and
            // written back.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.CheckInOutPolicy"/></returns>
        public static global::FenvaTo.RestClient.Models.CheckInOutPolicy CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The discriminator is ignored; a plain CheckInOutPolicy is always returned.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.CheckInOutPolicy();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // CheckInTime and CheckOutTime are kept as raw strings with no time parsing, so any
            // format the service sends is accepted and returned unchanged.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "checkInTime", n => { CheckInTime = n.GetStringValue(); } },
                { "checkOutTime", n => { CheckOutTime = n.GetStringValue(); } },
                { "Description", n => { Description = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TextTitleAndDescription>(global::FenvaTo.RestClient.Models.TextTitleAndDescription.CreateFromDiscriminatorValue)?.AsList(); } },
                { "minimumAge", n => { MinimumAge = n.GetIntValue(); } },
                { "@type", n => { Type = n.GetStringValue(); } },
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
            writer.WriteStringValue("checkInTime", CheckInTime);
            writer.WriteStringValue("checkOutTime", CheckOutTime);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TextTitleAndDescription>("Description", Description);
            writer.WriteIntValue("minimumAge", MinimumAge);
            writer.WriteStringValue("@type", Type);
            // Unknown members follow the typed ones in the output.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
