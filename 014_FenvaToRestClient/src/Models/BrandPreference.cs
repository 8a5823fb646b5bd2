using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Brand preference model that pairs a brand tier with the leg sequence numbers it applies to.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class BrandPreference : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
#nullable enable
        /// <summary>The brandTier property</summary>
        public int? BrandTier { get; set; }
#nullable restore
#nullable enable
        /// <summary>The legSequence property</summary>
        public List<int?>? LegSequence { get; set; }
#nullable restore
#nullable enable
        /// <summary>The @type property</summary>
        public string? Type { get; set; }
#nullable restore
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.BrandPreference"/> and sets the default values.
        /// </summary>
        public BrandPreference()
        {
            // AdditionalData is non-null from construction so that unknown keys can be stored.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.BrandPreference"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.BrandPreference CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // No subtypes exist, so the discriminator is never consulted.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.BrandPreference();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Numbers arrive as nullable ints. A null element inside legSequence can survive as
            // null in the list.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"brandTier", n => { BrandTier = n.GetIntValue(); } },
                {"legSequence", n => { LegSequence = n.GetCollectionOfPrimitiveValues<int?>()?.AsList(); } },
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
            // An unset BrandTier stays null and is written by the writer's null handling, not as
            // zero.
            writer.WriteIntValue("brandTier", BrandTier);
            writer.WriteCollectionOfPrimitiveValues<int?>("legSequence", LegSequence);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
