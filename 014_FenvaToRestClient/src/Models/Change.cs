using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    // Base of the change-rule types. The "@type" value picks the subclass in
    // CreateFromDiscriminatorValue, and Subclasses copy and extend this field map.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class Change : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>List of ProductRefs that can be used to reference to the catalogProductOfferings/catalogProductOfferingTimes object that describes the causes.</summary>
        public List<string>? ProductRefs { get; set; }

        /// <summary>List of Change of Itinerary Sequence Identifiers to which the ChangeItinerary pertains. NOTE: The Itinerary may not have all the same sequence identifiers across all Availability Options. In the case when not specified at all, it is considered ‘Global’ (e.g. applies to all segments).</summary>
        public List<int?>? SegmentSequence { get; set; }
        public string? Type { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.Change"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.Change CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // A missing "@type" gives a null node, and the ?. below turns that into a null value
            // that falls to the default case.
            var mappingValueNode = parseNode.GetChildNode("@type");
            var mappingValue = mappingValueNode?.GetStringValue();
            // The match is exact and case-sensitive. Any other or absent value yields a plain
            // Change, whose map has no keys for subclass-only properties.
            switch (mappingValue)
            {
                case "ChangeIndeterminate": return new global::FenvaTo.RestClient.Models.ChangeIndeterminate();
                case "ChangeNotPermitted": return new global::FenvaTo.RestClient.Models.ChangeNotPermitted();
                case "ChangePermitted": return new global::FenvaTo.RestClient.Models.ChangePermitted();
                default: return new global::FenvaTo.RestClient.Models.Change();
            }
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.Change"/> and sets the default values.
        /// </summary>
        public Change()
        {
            // Starts empty rather than null. Subclasses inherit this, so their extra data also has
            // a dictionary.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Shared by all three subclasses through base.GetFieldDeserializers, so a key added
            // here is parsed for every change type.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"ProductRefs", n => { ProductRefs = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                {"SegmentSequence", n => { SegmentSequence = n.GetCollectionOfPrimitiveValues<int?>()?.AsList(); } },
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
            writer.WriteCollectionOfPrimitiveValues<string>("ProductRefs", ProductRefs);
            writer.WriteCollectionOfPrimitiveValues<int?>("SegmentSequence", SegmentSequence);
            writer.WriteStringValue("@type", Type);
            // Extra data comes last here, but subclasses write their own fields after calling
            // this, so in their output it is not last.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
