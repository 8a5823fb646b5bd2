#pragma warning disable CS0618
using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Serialization;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class EMDSegment : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Gets or sets the additionalData property value. Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Gets or sets the Amount property value. The Amount property</summary>
        public Amount? Amount { get; set; }
        /// <summary>Gets or sets the DateOfService property value. The DateOfService property</summary>
        public string? DateOfService { get; set; }
        /// <summary>Gets or sets the EMDDescription property value. The EMDDescription property</summary>
        public EMDDescription? EMDDescription { get; set; }
        /// <summary>Gets or sets the PresentAt property value. The PresentAt property</summary>
        public string? PresentAt { get; set; }
        /// <summary>Gets or sets the PresentTo property value. The PresentTo property</summary>
        public string? PresentTo { get; set; }
        /// <summary>Gets or sets the quantity property value. The quantity property</summary>
        public int? Quantity { get; set; }
        /// <summary>Gets or sets the Routing property value. The Routing property</summary>
        public string? Routing { get; set; }
        /// <summary>Gets or sets the sequence property value. The sequence property</summary>
        public int? Sequence { get; set; }
        /// <summary>Gets or sets the Status property value. The Status property</summary>
        public EMDStatusENUM? Status { get; set; }
        /// <summary>Gets or sets the @type property value. The @type property</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.EMDSegment"/> and sets the default values.
        /// </summary>
        public EMDSegment() {
            // The dictionary starts empty rather than null so deserialization can drop unknown
            // keys into it and Serialize can write it back without a null check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.EMDSegment CreateFromDiscriminatorValue(IParseNode parseNode) {
            // A null parse node throws here; any non-null node yields a plain EMDSegment because
            // this type reads no discriminator.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.EMDSegment();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Keys must match the wire names exactly, including case: "quantity" and "sequence"
            // are lower-case while the rest are capitalized, and "@type" maps to Type. A renamed
            // key silently sends that field to AdditionalData instead.
            return new Dictionary<string, Action<IParseNode>> {
                {"Amount", n => { Amount = n.GetObjectValue<global::FenvaTo.RestClient.Models.Amount>(global::FenvaTo.RestClient.Models.Amount.CreateFromDiscriminatorValue); } },
                {"DateOfService", n => { DateOfService = n.GetStringValue(); } },
                {"EMDDescription", n => { EMDDescription = n.GetObjectValue<global::FenvaTo.RestClient.Models.EMDDescription>(global::FenvaTo.RestClient.Models.EMDDescription.CreateFromDiscriminatorValue); } },
                {"PresentAt", n => { PresentAt = n.GetStringValue(); } },
                {"PresentTo", n => { PresentTo = n.GetStringValue(); } },
                {"quantity", n => { Quantity = n.GetIntValue(); } },
                {"Routing", n => { Routing = n.GetStringValue(); } },
                {"sequence", n => { Sequence = n.GetIntValue(); } },
                {"Status", n => { Status = n.GetEnumValue<global::FenvaTo.RestClient.Models.EMDStatusENUM>(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // Fields are written in a fixed order with AdditionalData last, so unknown fields kept
            // from a read are echoed back after the known ones.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Amount>("Amount", Amount);
            writer.WriteStringValue("DateOfService", DateOfService);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.EMDDescription>("EMDDescription", EMDDescription);
            writer.WriteStringValue("PresentAt", PresentAt);
            writer.WriteStringValue("PresentTo", PresentTo);
            // Quantity and Sequence are nullable ints; a null value is left to the writer to
            // handle, so an unset count is not the same as zero.
            writer.WriteIntValue("quantity", Quantity);
            writer.WriteStringValue("Routing", Routing);
            writer.WriteIntValue("sequence", Sequence);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.EMDStatusENUM>("Status", Status);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
