#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models
{
    /// <summary>
    /// Defines restrictions in a fare that pertain to change or cancel a booking.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class Penalties : IAdditionalDataHolder, IParsable
    {
        /// <summary>
        /// Retains unknown penalty properties so that sending a parsed object back keeps them.
        /// </summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>If true, instructs the server to apply the least restrictive penalty, if multiple penalties exist, otherwise most restrictive penalty is returned.</summary>
        public bool? ApplyLeastRestrictiveInd { get; set; }
        /// <summary>Cancellation penalty.</summary>
        public List<global::FenvaTo.RestClient.Models.Cancel> Cancel { get; set; }
        /// <summary>Changing penalty.</summary>
        public List<global::FenvaTo.RestClient.Models.Change> Change { get; set; }
        /// <summary>If true, returns penalties applicable for passenger's involuntary changes, otherwise returns penalties applicable for passenger's voluntary changes.</summary>
        public bool? InvoluntaryInd { get; set; }
        /// <summary>List of 3-letter passenger type codes, for which the penalties apply. If not specified, the penalties will pertain to all passenger types.</summary>
        public List<string> PassengerTypeCodes { get; set; }
        /// <summary>Determines the source of the penalty rule.</summary>
        public global::FenvaTo.RestClient.Models.PenaltySourceCode PenaltySourceCode { get; set; }
        /// <summary>Penalty rule number.</summary>
        public string RuleNumber { get; set; }
        /// <summary>Tariff number within the source of the penalty rule. If the penalty source code is a carrier, this is a carrier tariff number.</summary>
        public string TariffNumber { get; set; }
        /// <summary>Identifies the object in the request.</summary>
        public string Type { get; set; }
        /// <summary>Flags indicating whether or not there is a waiver associated with this penalty.</summary>
        public List<global::FenvaTo.RestClient.Models.WaiverEnum?> Waiver { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.Penalties"/> and sets the default values.
        /// </summary>
        public Penalties()
        {
            // Set up empty so WriteAdditionalData always has a dictionary.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.Penalties CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new global::System.ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.Penalties();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Casing differs by key: "Cancel", "Change", "PassengerTypeCodes", "PenaltySourceCode"
            // and "Waiver" are PascalCase, while the flags and numbers are camelCase.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"applyLeastRestrictiveInd", n => { ApplyLeastRestrictiveInd = n.GetBoolValue(); } },
                {"Cancel", n => { Cancel = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Cancel>(global::FenvaTo.RestClient.Models.Cancel.CreateFromDiscriminatorValue)?.AsList(); } },
                {"Change", n => { Change = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Change>(global::FenvaTo.RestClient.Models.Change.CreateFromDiscriminatorValue)?.AsList(); } },
                {"involuntaryInd", n => { InvoluntaryInd = n.GetBoolValue(); } },
                {"PassengerTypeCodes", n => { PassengerTypeCodes = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                {"PenaltySourceCode", n => { PenaltySourceCode = n.GetObjectValue<global::FenvaTo.RestClient.Models.PenaltySourceCode>(global::FenvaTo.RestClient.Models.PenaltySourceCode.CreateFromDiscriminatorValue); } },
                {"ruleNumber", n => { RuleNumber = n.GetStringValue(); } },
                {"tariffNumber", n => { TariffNumber = n.GetStringValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
                {"Waiver", n => { Waiver = n.GetCollectionOfEnumValues<global::FenvaTo.RestClient.Models.WaiverEnum>()?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new global::System.ArgumentNullException(nameof(writer));
            writer.WriteBoolValue("applyLeastRestrictiveInd", ApplyLeastRestrictiveInd);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Cancel>("Cancel", Cancel);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Change>("Change", Change);
            writer.WriteBoolValue("involuntaryInd", InvoluntaryInd);
            writer.WriteCollectionOfPrimitiveValues<string>("PassengerTypeCodes", PassengerTypeCodes);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PenaltySourceCode>("PenaltySourceCode", PenaltySourceCode);
            writer.WriteStringValue("ruleNumber", RuleNumber);
            writer.WriteStringValue("tariffNumber", TariffNumber);
            writer.WriteStringValue("@type", Type);
            // Waiver is written as an enum collection, the counterpart of how it is read, so that
            // a parsed object can be sent back unchanged.
            writer.WriteCollectionOfEnumValues<global::FenvaTo.RestClient.Models.WaiverEnum>("Waiver", Waiver);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
