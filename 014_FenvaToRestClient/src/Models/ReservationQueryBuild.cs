using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models
{
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ReservationQueryBuild : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The ReservationBuild property</summary>
        public ReservationBuild? ReservationBuild { get; set; }
        /// <summary>The @type property</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.ReservationQueryBuild"/> and sets the default values.
        /// </summary>
        public ReservationQueryBuild()
        {
            // Collects JSON fields that are not listed in GetFieldDeserializers.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ReservationQueryBuild"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.ReservationQueryBuild CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // "@type" is stored in Type, but it does not select a subclass. The factory always
            // creates this class.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ReservationQueryBuild();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The keys are case-sensitive JSON names. "ReservationBuild" must keep its capital
            // letters for the nested object to be recognised.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "ReservationBuild", n => { ReservationBuild = n.GetObjectValue<global::FenvaTo.RestClient.Models.ReservationBuild>(global::FenvaTo.RestClient.Models.ReservationBuild.CreateFromDiscriminatorValue); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The nested build is written before the "@type" tag. A null ReservationBuild is
            // passed to the writer as null.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.ReservationBuild>("ReservationBuild", ReservationBuild);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
