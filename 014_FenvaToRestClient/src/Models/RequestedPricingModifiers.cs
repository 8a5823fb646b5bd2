using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Model of the pricing options sent with a fare request. Reads and writes its own JSON through
    /// the Kiota serialization abstractions, so any field added here must appear both in
    /// GetFieldDeserializers and in Serialize under the same key.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class RequestedPricingModifiers : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Common preferences in the context of flights.</summary>
        public CabinPreference CabinPreference { get; set; }
        /// <summary>Common preferences in the context of flights.</summary>
        public CustomResponseModifiersAir CustomResponseModifiersAir { get; set; }
        /// <summary>Contains information about the type of flight.</summary>
        public FlightType FlightType { get; set; }
#nullable enable
        /// <summary>The `keepToBrandInd` property</summary>
        public bool? KeepToBrandInd { get; set; }
#nullable restore
#nullable enable
        /// <summary>The `lowFareFindAndRebookInd` property</summary>
        public bool? LowFareFindAndRebookInd { get; set; }
#nullable restore
#nullable enable
        /// <summary>The `lowFareFinderInd` property</summary>
        public bool? LowFareFinderInd { get; set; }
#nullable restore
        /// <summary>Passenger related details.</summary>
        public PassengerCriteria PassengerCriteria { get; set; }
        /// <summary>
        /// Unlike its neighbours this property has no nullable annotation, but it stays null until
        /// the "PricingModifiersAir" key is read or the caller assigns it.
        /// </summary>
        public PricingModifiersAir PricingModifiersAir { get; set; }
        /// <summary>The type property</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.RequestedPricingModifiers"/> and sets the default values.
        /// </summary>
        public RequestedPricingModifiers()
        {
            // AdditionalData is created here so JSON keys with no matching entry in
            // GetFieldDeserializers have a place to land, and WriteAdditionalData in Serialize can
            // write them back unchanged on a round trip.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.RequestedPricingModifiers"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.RequestedPricingModifiers CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The node is checked even though it is never read. This type has no subtypes, so
            // every payload yields a plain instance whatever its "@type" says.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.RequestedPricingModifiers();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The keys are the exact JSON names and are case sensitive. Some are capitalised and
            // some are camelCase, and "@type" fills Type. Renaming a key makes that field fall
            // into AdditionalData instead.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "CabinPreference", n => { CabinPreference = n.GetObjectValue<global::FenvaTo.RestClient.Models.CabinPreference>(global::FenvaTo.RestClient.Models.CabinPreference.CreateFromDiscriminatorValue); } },
                { "CustomResponseModifiersAir", n => { CustomResponseModifiersAir = n.GetObjectValue<global::FenvaTo.RestClient.Models.CustomResponseModifiersAir>(global::FenvaTo.RestClient.Models.CustomResponseModifiersAir.CreateFromDiscriminatorValue); } },
                { "FlightType", n => { FlightType = n.GetObjectValue<global::FenvaTo.RestClient.Models.FlightType>(global::FenvaTo.RestClient.Models.FlightType.CreateFromDiscriminatorValue); } },
                { "keepToBrandInd", n => { KeepToBrandInd = n.GetBoolValue(); } },
                { "lowFareFindAndRebookInd", n => { LowFareFindAndRebookInd = n.GetBoolValue(); } },
                { "lowFareFinderInd", n => { LowFareFinderInd = n.GetBoolValue(); } },
                { "PassengerCriteria", n => { PassengerCriteria = n.GetObjectValue<global::FenvaTo.RestClient.Models.PassengerCriteria>(global::FenvaTo.RestClient.Models.PassengerCriteria.CreateFromDiscriminatorValue); } },
                { "PricingModifiersAir", n => { PricingModifiersAir = n.GetObjectValue<global::FenvaTo.RestClient.Models.PricingModifiersAir>(global::FenvaTo.RestClient.Models.PricingModifiersAir.CreateFromDiscriminatorValue); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // Fields are written in a fixed order, and AdditionalData comes last so that unknown
            // keys follow the known ones.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CabinPreference>("CabinPreference", CabinPreference);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CustomResponseModifiersAir>("CustomResponseModifiersAir", CustomResponseModifiersAir);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.FlightType>("FlightType", FlightType);
            writer.WriteBoolValue("keepToBrandInd", KeepToBrandInd);
            writer.WriteBoolValue("lowFareFindAndRebookInd", LowFareFindAndRebookInd);
            writer.WriteBoolValue("lowFareFinderInd", LowFareFinderInd);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PassengerCriteria>("PassengerCriteria", PassengerCriteria);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PricingModifiersAir>("PricingModifiersAir", PricingModifiersAir);
            // Type is written back under "@type", which is the key
            // Reservation.CreateFromDiscriminatorValue checks when picking a subtype. Changing
            // this key name here or there breaks the pairing.
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
