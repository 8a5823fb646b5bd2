using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Model for the schedule change options of a booking. Every property is nullable, so an unset
    /// value is distinct from false or empty and is left for the writer to handle.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ScheduleChangeOptions : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Should the documents be revalidated</summary>
        public bool? DocumentsRevalidatedInd { get; set; }
        /// <summary>Schedule change options</summary>
        public List<OptionsEnum?> Options { get; set; }
        /// <summary>Should reissue be required</summary>
        public bool? ReissueRequiredInd { get; set; }
        /// <summary>The type property</summary>
        public string Type { get; set; }
        /// <summary>Should the waiver code be required</summary>
        public bool? WaiverCodeRequiredInd { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.ScheduleChangeOptions"/> and sets the default values.
        /// </summary>
        public ScheduleChangeOptions() {
            // The dictionary starts empty so that JSON keys with no mapped property have somewhere
            // to go during parsing and are written back out by Serialize.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ScheduleChangeOptions"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.ScheduleChangeOptions CreateFromDiscriminatorValue(IParseNode parseNode) {
            // The node is only checked for null. No discriminator is read, so every payload
            // becomes this one class whatever its "@type" says.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ScheduleChangeOptions();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The keys must match the JSON names exactly, including the "@" in "@type". A key that
            // is not listed here ends up in AdditionalData rather than in a property.
            return new Dictionary<string, Action<IParseNode>> {
                {"documentsRevalidatedInd", n => { DocumentsRevalidatedInd = n.GetBoolValue(); } },
                {"options", n => { Options = n.GetCollectionOfEnumValues<global::FenvaTo.RestClient.Models.OptionsEnum>()?.AsList(); } },
                {"reissueRequiredInd", n => { ReissueRequiredInd = n.GetBoolValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
                {"waiverCodeRequiredInd", n => { WaiverCodeRequiredInd = n.GetBoolValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // This throws before anything is written, so a null writer never leaves partial output
            // behind.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteBoolValue("documentsRevalidatedInd", DocumentsRevalidatedInd);
            writer.WriteCollectionOfEnumValues<global::FenvaTo.RestClient.Models.OptionsEnum>("options", Options);
            writer.WriteBoolValue("reissueRequiredInd", ReissueRequiredInd);
            // The Type property is written under the JSON name "@type", so the name on the wire
            // differs from the property name.
            writer.WriteStringValue("@type", Type);
            writer.WriteBoolValue("waiverCodeRequiredInd", WaiverCodeRequiredInd);
            // Unmapped data is written last. A key in it that repeats a mapped name would be
            // written a second time.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
