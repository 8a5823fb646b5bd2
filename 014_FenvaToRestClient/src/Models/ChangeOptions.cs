namespace FenvaTo.RestClient.Models
{
    using Microsoft.Kiota.Abstractions.Extensions;
    using Microsoft.Kiota.Abstractions.Serialization;
    using System;
    using System.Collections.Generic;
    /// <summary>Types of change options</summary>
    public partial class ChangeOptions : IAdditionalDataHolder, IParsable
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Indicates that there is a range for changes and represents the minimum and maximum of the range.</summary>
        public ChangePenaltyRange? ChangePenaltyRange { get; set; }
        /// <summary>changeTypes for the option</summary>
        public List<ChangeTypeENUM?>? ChangeTypes { get; set; }
        /// <summary>Specifies the Type for the object and can have a value of Atpco, Merchandising, SimpleChangeOption or MerchFare</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.ChangeOptions"/> and sets the default values.
        /// </summary>
        public ChangeOptions()
        {
            // The dictionary starts empty rather than null so deserialization can store unknown
            // JSON members here and Serialize can write them back without a null check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ChangeOptions"/></returns>
        public static global::FenvaTo.RestClient.Models.ChangeOptions CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The discriminator is not read; a new ChangeOptions is always returned, so an "@type"
            // of Atpco or Merchandising still yields this base type.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ChangeOptions();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys must match the wire names exactly, including case: "ChangePenaltyRange" is
            // capitalized while "changeTypes" is not, and a renamed key sends the value to
            // AdditionalData instead.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "ChangePenaltyRange", n => { ChangePenaltyRange = n.GetObjectValue<global::FenvaTo.RestClient.Models.ChangePenaltyRange>(global::FenvaTo.RestClient.Models.ChangePenaltyRange.CreateFromDiscriminatorValue); } },
                { "changeTypes", n => { ChangeTypes = n.GetCollectionOfEnumValues<global::FenvaTo.RestClient.Models.ChangeTypeENUM>()?.AsList(); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // A null writer fails here, before any property is written, so no partial output is
            // produced.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.ChangePenaltyRange>("ChangePenaltyRange", ChangePenaltyRange);
            writer.WriteCollectionOfEnumValues<global::FenvaTo.RestClient.Models.ChangeTypeENUM>("changeTypes", ChangeTypes);
            writer.WriteStringValue("@type", Type);
            // Additional data is written last, after the known members, so round-tripped unknown
            // fields are preserved alongside the typed ones.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
