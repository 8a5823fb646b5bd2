namespace FenvaTo.RestClient.Models
{
    using Microsoft.Kiota.Abstractions.Serialization;
    using System;
    using System.Collections.Generic;
    /// <summary>Indicates that a change is permitted within a range, and specifies that range.</summary>
    public partial class ChangePenaltyRange : IAdditionalDataHolder, IParsable
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>This represents the maximum that a range can allow for a change penalty</summary>
        public AmountPercent? Maximum { get; set; }
        /// <summary>This represents the minimum that a range can allow for a change penalty</summary>
        public AmountPercent? Minimum { get; set; }
        /// <summary>Specifies the type for the object and should always have a value of \"ChangePenaltyRange\"</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.ChangePenaltyRange"/> and sets the default values.
        /// </summary>
        public ChangePenaltyRange()
        {
            // Starting with an empty dictionary lets unrecognized members from the payload be kept
            // and written back out.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ChangePenaltyRange"/></returns>
        public static global::FenvaTo.RestClient.Models.ChangePenaltyRange CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Only the null check uses parseNode; the discriminator is ignored and a plain
            // ChangePenaltyRange is always created.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ChangePenaltyRange();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Maximum and Minimum are parsed independently; nothing checks that Minimum is below
            // Maximum, and either may be missing and stay null.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "Maximum", n => { Maximum = n.GetObjectValue<global::FenvaTo.RestClient.Models.AmountPercent>(global::FenvaTo.RestClient.Models.AmountPercent.CreateFromDiscriminatorValue); } },
                { "Minimum", n => { Minimum = n.GetObjectValue<global::FenvaTo.RestClient.Models.AmountPercent>(global::FenvaTo.RestClient.Models.AmountPercent.CreateFromDiscriminatorValue); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // Throws on a null writer before anything is emitted.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Null properties are passed to the writer as they are; whether they are omitted or
            // written as null depends on the writer implementation.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.AmountPercent>("Maximum", Maximum);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.AmountPercent>("Minimum", Minimum);
            writer.WriteStringValue("@type", Type);
            // Unknown members captured during parsing are emitted after the typed ones.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
