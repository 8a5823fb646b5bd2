using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    // Fare selection filters used in pricing. A "@type" of "FareSelectionDetail" builds the detail
    // subclass with its extra indicators.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class FareSelection : IAdditionalDataHolder, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Customized change penalty pricing options used when selecting an applicable fare.</summary>
        public ChangeOptions? ChangeOptions { get; set; }
        /// <summary>0..n Fare qualifier code used to select applicable fares.</summary>
        public List<string>? FareQualiferString { get; set; }
        /// <summary>if multiple fare qualifiers are included, they are combined with a logical OR between each fare qualifier included.</summary>
        [Obsolete("")]
        public List<FareQualifierENUM>? FareQualifier { get; set; }
        /// <summary>Used customize pricing options used on what fare types to be selected.</summary>
        public FaresFilterEnum? FareType { get; set; }
        /// <summary>A collection of RefundOptions elements that specify customized filters and requirements.</summary>
        public RefundOptions? RefundOptions { get; set; }
        /// <summary>Type of object returned in the response</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="FareSelection"/> and sets the default values.
        /// </summary>
        public FareSelection()
        {
            // This must stay non-null because Serialize always writes it.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="FareSelection"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static FareSelection CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A missing "@type" gives a null mappingValue and a plain FareSelection.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            var mappingValueNode = parseNode.GetChildNode("@type");
            var mappingValue = mappingValueNode?.GetStringValue();
            // Only the exact string "FareSelectionDetail" selects the subclass.
            return mappingValue switch
            {
                "FareSelectionDetail" => new FareSelectionDetail(),
                _ => new FareSelection(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Both the obsolete "FareQualifier" key and "FareQualiferString" are still read. The
            // misspelt key name must stay as it is to match the payload.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"ChangeOptions", n => { ChangeOptions = n.GetObjectValue<ChangeOptions>(global::FenvaTo.RestClient.Models.ChangeOptions.CreateFromDiscriminatorValue); } },
                {"FareQualiferString", n => { FareQualiferString = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                {"FareQualifier", n => { FareQualifier = n.GetCollectionOfObjectValues<FareQualifierENUM>(FareQualifierENUM.CreateFromDiscriminatorValue)?.AsList(); } },
                {"fareType", n => { FareType = n.GetEnumValue<FaresFilterEnum>(); } },
                {"RefundOptions", n => { RefundOptions = n.GetObjectValue<RefundOptions>(global::FenvaTo.RestClient.Models.RefundOptions.CreateFromDiscriminatorValue); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // The obsolete FareQualifier list is still written whenever it is set.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<ChangeOptions>("ChangeOptions", ChangeOptions);
            writer.WriteCollectionOfPrimitiveValues<string>("FareQualiferString", FareQualiferString);
            writer.WriteCollectionOfObjectValues<FareQualifierENUM>("FareQualifier", FareQualifier);
            writer.WriteEnumValue<FaresFilterEnum>("fareType", FareType);
            writer.WriteObjectValue<RefundOptions>("RefundOptions", RefundOptions);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
