#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Holds the three views of a ticket's exchange history. Every property may stay null when its
    /// key is absent from the JSON, so callers must check each before use.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ExchangeDocumentHistory : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>An object that contains a set of attributes describing the previous issue(s).</summary>
        public PreviousIssue ExchangedFor { get; set; }
        /// <summary>An object that contains a set of attributes describing the previous issue(s).</summary>
        public PreviousIssue OriginalIssue { get; set; }
        /// <summary>An array of objects that contain a set of attributes describing the previous issue(s).</summary>
        public List<FenvaTo.RestClient.Models.PreviousIssue> PreviousIssue { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.ExchangeDocumentHistory"/> and sets the default values.
        /// </summary>
        public ExchangeDocumentHistory() {
            // Starts empty rather than null so the deserializer can drop unrecognised keys into it
            // and Serialize can write them back without a null check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ExchangeDocumentHistory"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.ExchangeDocumentHistory CreateFromDiscriminatorValue(IParseNode parseNode) {
            // The node is not read because this type has no subtypes; the check only rejects a
            // null argument early.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ExchangeDocumentHistory();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Keys are matched against the JSON names as written, in camelCase here, so renaming a
            // key breaks reading of existing payloads.
            return new Dictionary<string, Action<IParseNode>> {
{ "exchangedFor", n => { ExchangedFor = n.GetObjectValue<global::FenvaTo.RestClient.Models.PreviousIssue>(global::FenvaTo.RestClient.Models.PreviousIssue.CreateFromDiscriminatorValue); } },
                { "originalIssue", n => { OriginalIssue = n.GetObjectValue<global::FenvaTo.RestClient.Models.PreviousIssue>(global::FenvaTo.RestClient.Models.PreviousIssue.CreateFromDiscriminatorValue); } },
                { "previousIssue", n => { PreviousIssue = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.PreviousIssue>(global::FenvaTo.RestClient.Models.PreviousIssue.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // Fields are written before AdditionalData, so an unknown key that repeats a known
            // name is written a second time after it.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PreviousIssue>("exchangedFor", ExchangedFor);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PreviousIssue>("originalIssue", OriginalIssue);
            // A null list is passed through to the writer as it is; an empty list and a missing
            // list stay distinct after a round trip.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.PreviousIssue>("previousIssue", PreviousIssue);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
