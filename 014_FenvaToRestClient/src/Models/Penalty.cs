using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// The NDC standard Penalty element definition This is the generic type
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class Penalty : IAdditionalDataHolder, IParsable
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// If applied to fare Commission will override commissions stored in fares. NS - (default) Web emulator - W NDC – D Commission is not set by default
        /// </summary>
        public CommissionEnum? Application { get; set; }
        /// <summary>The Type property</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="Penalty"/> and sets the default values.
        /// </summary>
        public Penalty()
        {
            // Starting with an empty dictionary lets deserialization store unknown fields, and
            // lets Serialize write them back, without a null check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static Penalty CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // A missing "@type" node gives null here, and null falls through to the base Penalty
            // like any unrecognized value.
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            // Only the exact, case-sensitive strings "PenaltyAmount" and "PenaltyPercent" pick a
            // subclass. Each new subtype needs its own arm here, or it is read as a plain Penalty
            // and its extra fields end up in AdditionalData.
            return mappingValue switch
            {
                "PenaltyAmount" => new PenaltyAmount(),
                "PenaltyPercent" => new PenaltyPercent(),
                _ => new Penalty(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys must match the wire names exactly, including the "@" in "@type". Subclasses
            // copy this dictionary and add their own keys, so a key renamed here changes them too.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"application", n => { Application = n.GetEnumValue<CommissionEnum>(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The written keys match the deserializer keys, so an object written here reads back
            // into the same properties.
            writer.WriteEnumValue<CommissionEnum>("application", Application);
            writer.WriteStringValue("@type", Type);
            // Unknown fields go last, after the known ones. A key in AdditionalData that repeats a
            // known name would be written twice.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
