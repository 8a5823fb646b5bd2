using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Baggage allowance for a set of passenger types and segments. A "BaggageAllowanceDetail" tag
    /// yields the subtype that adds a url.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class BaggageAllowance : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The BaggageItem property</summary>
        public List<global::FenvaTo.RestClient.Models.BaggageItem> BaggageItem { get; set; }
        /// <summary>The baggageType property</summary>
        public BaggageTypeEnum? BaggageType { get; set; }
        /// <summary>The passengerTypeCodes property</summary>
        public List<string> PassengerTypeCodes { get; set; }
        /// <summary>The ProductRef property</summary>
        public List<string> ProductRef { get; set; }
        /// <summary>The SegmentSequenceList property</summary>
        public List<int?> SegmentSequenceList { get; set; }
        /// <summary>The Text property</summary>
        public List<string> Text { get; set; }
        /// <summary>The type property</summary>
        public string Type { get; set; }
        /// <summary>The validatingAirlineCode property</summary>
        public string ValidatingAirlineCode { get; set; }
        /// <summary>
        /// Instantiates a new BaggageAllowance and sets the default values.
        /// </summary>
        public BaggageAllowance()
        {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.BaggageAllowance CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            if (parseNode == null)
                throw new ArgumentNullException(nameof(parseNode));
            // Tag dispatch works the same way as in Arrival: only "BaggageAllowanceDetail" maps to
            // the subtype, and any other value gives the base class.
            var mappingValueNode = parseNode.GetChildNode("@type");
            if (mappingValueNode != null)
            {
                var mappingValue = mappingValueNode.GetStringValue();
                switch (mappingValue)
                {
                    case "BaggageAllowanceDetail": return new global::FenvaTo.RestClient.Models.BaggageAllowanceDetail();
                }
            }
            return new global::FenvaTo.RestClient.Models.BaggageAllowance();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>
            {
                {"BaggageItem", n => { BaggageItem = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.BaggageItem>(global::FenvaTo.RestClient.Models.BaggageItem.CreateFromDiscriminatorValue)?.AsList(); } },
                {"baggageType", n => { BaggageType = n.GetEnumValue<global::FenvaTo.RestClient.Models.BaggageTypeEnum>(); } },
                {"passengerTypeCodes", n => { PassengerTypeCodes = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                {"ProductRef", n => { ProductRef = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                {"SegmentSequenceList", n => { SegmentSequenceList = n.GetCollectionOfPrimitiveValues<int?>()?.AsList(); } },
                {"Text", n => { Text = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
                {"validatingAirlineCode", n => { ValidatingAirlineCode = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException(nameof(writer));
            // A null list is passed to the writer as null rather than as an empty array.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.BaggageItem>("BaggageItem", BaggageItem);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.BaggageTypeEnum>("baggageType", BaggageType);
            writer.WriteCollectionOfPrimitiveValues<string>("passengerTypeCodes", PassengerTypeCodes);
            writer.WriteCollectionOfPrimitiveValues<string>("ProductRef", ProductRef);
            writer.WriteCollectionOfPrimitiveValues<int?>("SegmentSequenceList", SegmentSequenceList);
            writer.WriteCollectionOfPrimitiveValues<string>("Text", Text);
            writer.WriteStringValue("@type", Type);
            writer.WriteStringValue("validatingAirlineCode", ValidatingAirlineCode);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
