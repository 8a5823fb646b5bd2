using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    // Chosen when "@type" is "ChangeNotPermitted". It adds penalty types, a before-departure
    // period and a tax flag to the shared Change fields.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class ChangeNotPermitted : global::FenvaTo.RestClient.Models.Change, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Indicates that changes are not permitted.</summary>
        public string? NotPermittedInd { get; set; }

        /// <summary>Indicator if the penalties are not applicable. NOTE: See ChangePenaltiesCollectionMethod. This only applies if there is no value to ChangePenaltiesCollectionMethod. Otherwise, if applicable, a value of OTHERS.</summary>
        public List<global::FenvaTo.RestClient.Models.PenaltyTypeEnum?>? PenaltyTypes { get; set; }
        /// <summary>Describes the time period before departure to which the change permitted ccrticiteria pertains.</summary>
        public global::FenvaTo.RestClient.Models.PeriodBeforeDeparture? PeriodBeforeDeparture { get; set; }

        /// <summary>Indicator that the taxes are non refundable.</summary>
        public bool? TaxesNonRefundableInd { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ChangeNotPermitted"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.ChangeNotPermitted CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Calling this directly skips the "@type" check, so it always returns this type.
            return new global::FenvaTo.RestClient.Models.ChangeNotPermitted();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys mix casing: NotPermittedInd and PeriodBeforeDeparture are PascalCase, while
            // penaltyTypes and taxesNonRefundableInd are camelCase. Each must match the JSON and
            // the matching name in Serialize.
            return new global::System.Collections.Generic.Dictionary<string, global::System.Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"NotPermittedInd", n => { NotPermittedInd = n.GetStringValue(); } },
                {"penaltyTypes", n => { PenaltyTypes = n.GetCollectionOfEnumValues<global::FenvaTo.RestClient.Models.PenaltyTypeEnum>()?.AsList(); } },
                {"PeriodBeforeDeparture", n => { PeriodBeforeDeparture = n.GetObjectValue<global::FenvaTo.RestClient.Models.PeriodBeforeDeparture>(global::FenvaTo.RestClient.Models.PeriodBeforeDeparture.CreateFromDiscriminatorValue); } },
                {"taxesNonRefundableInd", n => { TaxesNonRefundableInd = n.GetBoolValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // base.Serialize writes the shared fields and AdditionalData first, so these four
            // properties follow the extra data in the output.
            base.Serialize(writer);
            writer.WriteStringValue("NotPermittedInd", NotPermittedInd);
            // The list holds nullable enum values and the same key is read back by
            // GetCollectionOfEnumValues. Renaming it on one side only drops the list on a round
            // trip.
            writer.WriteCollectionOfEnumValues<global::FenvaTo.RestClient.Models.PenaltyTypeEnum>("penaltyTypes", PenaltyTypes);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PeriodBeforeDeparture>("PeriodBeforeDeparture", PeriodBeforeDeparture);
            writer.WriteBoolValue("taxesNonRefundableInd", TaxesNonRefundableInd);
        }
    }
}
