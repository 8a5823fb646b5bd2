#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Model for a preference reference carrying an id and an "@type" tag; the tag also selects the
    // Preference or PreferenceAirSeat subtype when parsing.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class PreferenceID : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The id property</summary>
        public string? Id { get; set; }
        /// <summary>The @type property</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.PreferenceID"/> and sets the default values.
        /// </summary>
        public PreferenceID()
        {
            // Starts empty so JSON fields with no entry in GetFieldDeserializers can be kept here
            // and written back by Serialize.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.PreferenceID"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.PreferenceID CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A null node is rejected up front rather than being treated as a missing type tag.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // A missing "@type" child gives null here, so the base type is built instead of
            // failing.
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            // Only an exact, case-sensitive tag match picks a subtype; any other or unknown tag
            // falls back to PreferenceID, keeping the document readable.
            return mappingValue switch
            {
                "Preference" => new global::FenvaTo.RestClient.Models.Preference(),
                "PreferenceAirSeat" => new global::FenvaTo.RestClient.Models.PreferenceAirSeat(),
                _ => new global::FenvaTo.RestClient.Models.PreferenceID(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // A new dictionary is built on each call, so subclasses can copy it and add their own
            // keys without changing this one.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "id", n => { Id = n.GetStringValue(); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // Fields are written in a fixed order, and the kept unknown fields always come last.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("id", Id);
            writer.WriteStringValue("@type", Type);
            // Writes back whatever the parser kept, so unknown JSON fields survive a read and
            // write round trip.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
