#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Basic Price information.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class ManualPrice : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Indicates PassengerFlight.</summary>
        public List<global::FenvaTo.RestClient.Models.PassengerFlight>? PassengerFlight { get; set; }
        /// <summary>Indicates PriceDetail.</summary>
        public global::FenvaTo.RestClient.Models.PriceDetail? PriceDetail { get; set; }
        /// <summary>Indicates TermsAndConditionsFullAir.</summary>
        public global::FenvaTo.RestClient.Models.TermsAndConditionsFullAir? TermsAndConditionsFullAir { get; set; }
        /// <summary>The discriminator value for the derived type.</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.ManualPrice"/> and sets the default values.
        /// </summary>
        public ManualPrice()
        {
            // An empty map is created here so that unmodelled JSON properties have somewhere to go
            // while parsing.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ManualPrice"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.ManualPrice CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Although the class carries a Type property, this factory never reads it and always
            // returns a plain ManualPrice.
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ManualPrice();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // These keys are PascalCase ("PassengerFlight", "PriceDetail",
            // "TermsAndConditionsFullAir") while the marker stays "@type"; Serialize uses the same
            // spellings, and changing one side alone breaks the round trip.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "PassengerFlight", n => { PassengerFlight = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.PassengerFlight>(global::FenvaTo.RestClient.Models.PassengerFlight.CreateFromDiscriminatorValue)?.AsList(); } },
                { "PriceDetail", n => { PriceDetail = n.GetObjectValue<global::FenvaTo.RestClient.Models.PriceDetail>(global::FenvaTo.RestClient.Models.PriceDetail.CreateFromDiscriminatorValue); } },
                { "TermsAndConditionsFullAir", n => { TermsAndConditionsFullAir = n.GetObjectValue<global::FenvaTo.RestClient.Models.TermsAndConditionsFullAir>(global::FenvaTo.RestClient.Models.TermsAndConditionsFullAir.CreateFromDiscriminatorValue); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // A null writer is rejected before anything is written.
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            // A null PassengerFlight list is handed to the writer as it is; the writer decides
            // whether the property is omitted.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.PassengerFlight>("PassengerFlight", PassengerFlight);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PriceDetail>("PriceDetail", PriceDetail);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.TermsAndConditionsFullAir>("TermsAndConditionsFullAir", TermsAndConditionsFullAir);
            writer.WriteStringValue("@type", Type);
            // Extra data goes last so that it follows the modelled fields.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
