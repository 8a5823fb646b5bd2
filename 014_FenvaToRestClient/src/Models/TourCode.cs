using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Model for a single tour code; its JSON carries no type marker, so it is always built as this
    // exact class and any field not listed below is kept in AdditionalData.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class TourCode : IAdditionalDataHolder, IParsable
    #pragma warning restore CS1591
    {
        /// <summary>Gets or sets the additional data.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Gets or sets the tourCodeType property.</summary>
        public TourCodeTypeEnum? TourCodeType { get; set; }
        /// <summary>Gets or sets the value property.</summary>
        public string Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="TourCode"/> and sets the default values.
        /// </summary>
        public TourCode()
        {
            // Starts empty rather than null so that unknown JSON fields can be stored during
            // parsing and written back out unchanged by Serialize.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="TourCode"/></returns>
        public static TourCode CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The node is checked only to reject null; no type marker is read because this class
            // has no subtypes to choose between.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new TourCode();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys are matched against JSON field names as written, so "tourCodeType" must stay
            // lower camel case while other models use capitalized names; a mismatched key sends
            // the value to AdditionalData instead.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"tourCodeType", n => { TourCodeType = n.GetEnumValue<TourCodeTypeEnum>(); } },
                {"value", n => { Value = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Extra fields are written last, after the known ones, so that a round trip keeps both
            // the declared and the unrecognized content.
            writer.WriteEnumValue<TourCodeTypeEnum>("tourCodeType", TourCodeType);
            writer.WriteStringValue("value", Value);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
