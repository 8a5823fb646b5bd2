/*
 * Models the Cancel variant that carries penalty details, extending the base Cancel model with
 * change method, penalty list, penalty types, minimum amount, exception and departure-period data.
 * Deserialization hands a parse node a map from wire name to setter. The map here starts as a copy
 * of the base map and adds this class's keys, so inherited fields and these fields are filled into
 * one object. Serialization mirrors this: the base writes its part first, then these fields follow
 * under the same wire names used for reading.
 */
#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class CancelPermitted : global::FenvaTo.RestClient.Models.Cancel, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>The ChangeMethod property</summary>
        public ChangeMethodEnum? ChangeMethod { get; set; }
        /// <summary>The higherPenatltyAppliesInd property</summary>
        public bool? HigherPenatltyAppliesInd { get; set; }
        /// <summary>The MinimumAdcolAmount property</summary>
        public CurrencyAmount MinimumAdcolAmount { get; set; }
        /// <summary>The Penalty property</summary>
        public List<Penalty> Penalty { get; set; }
        /// <summary>The PenaltyAppliesTo property</summary>
        public PenaltyAppliesToEnum? PenaltyAppliesTo { get; set; }
        /// <summary>The PenaltyException property</summary>
        public PenaltyException PenaltyException { get; set; }
        /// <summary>The penaltyTypes property</summary>
        public List<PenaltyTypeEnum?> PenaltyTypes { get; set; }
        /// <summary>The PeriodBeforeDeparture property</summary>
        public PeriodBeforeDeparture PeriodBeforeDeparture { get; set; }
        /// <summary>The ResidualValuePenalty property</summary>
        public ResidualValuePenaltyEnum? ResidualValuePenalty { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.CancelPermitted CreateFromDiscriminatorValue(IParseNode parseNode) {
            // The node is only null-checked, never inspected, so every call yields a plain
            // CancelPermitted. The new modifier hides the base factory instead of overriding it,
            // so a call made through Cancel still uses the base factory.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.CancelPermitted();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Copying the base map keeps inherited fields deserializable. The initializer then
            // calls Add for each key, so any key already in the base map would throw
            // ArgumentException. Keys compare ordinally and case-sensitively, so mixed casings
            // such as "higherPenatltyAppliesInd" and "PenaltyAppliesTo" must stay exactly as
            // written and match the names used in Serialize. For collections, ?.AsList() leaves
            // the property null when the node yields no collection.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"ChangeMethod", n => { ChangeMethod = n.GetEnumValue<ChangeMethodEnum>(); } },
                {"higherPenatltyAppliesInd", n => { HigherPenatltyAppliesInd = n.GetBoolValue(); } },
                {"MinimumAdcolAmount", n => { MinimumAdcolAmount = n.GetObjectValue<global::FenvaTo.RestClient.Models.CurrencyAmount>(global::FenvaTo.RestClient.Models.CurrencyAmount.CreateFromDiscriminatorValue); } },
                {"Penalty", n => { Penalty = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Penalty>(global::FenvaTo.RestClient.Models.Penalty.CreateFromDiscriminatorValue)?.AsList(); } },
                {"PenaltyAppliesTo", n => { PenaltyAppliesTo = n.GetEnumValue<PenaltyAppliesToEnum>(); } },
                {"PenaltyException", n => { PenaltyException = n.GetObjectValue<global::FenvaTo.RestClient.Models.PenaltyException>(global::FenvaTo.RestClient.Models.PenaltyException.CreateFromDiscriminatorValue); } },
                {"penaltyTypes", n => { PenaltyTypes = n.GetCollectionOfEnumValues<PenaltyTypeEnum>()?.AsList(); } },
                {"PeriodBeforeDeparture", n => { PeriodBeforeDeparture = n.GetObjectValue<global::FenvaTo.RestClient.Models.PeriodBeforeDeparture>(global::FenvaTo.RestClient.Models.PeriodBeforeDeparture.CreateFromDiscriminatorValue); } },
                {"ResidualValuePenalty", n => { ResidualValuePenalty = n.GetEnumValue<ResidualValuePenaltyEnum>(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            // A null writer fails here, before any field is written, including the inherited ones.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Inherited fields are written first, so the output lists them before the fields
            // below. Any wire name changed here must also change in GetFieldDeserializers, or a
            // written object will not read back.
            base.Serialize(writer);
            writer.WriteEnumValue<ChangeMethodEnum>("ChangeMethod", ChangeMethod);
            writer.WriteBoolValue("higherPenatltyAppliesInd", HigherPenatltyAppliesInd);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CurrencyAmount>("MinimumAdcolAmount", MinimumAdcolAmount);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Penalty>("Penalty", Penalty);
            writer.WriteEnumValue<PenaltyAppliesToEnum>("PenaltyAppliesTo", PenaltyAppliesTo);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PenaltyException>("PenaltyException", PenaltyException);
            // PenaltyTypes holds nullable enum values, so the list is written through the enum
            // collection writer rather than the object collection writer used for Penalty.
            writer.WriteCollectionOfEnumValues<PenaltyTypeEnum>("penaltyTypes", PenaltyTypes);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PeriodBeforeDeparture>("PeriodBeforeDeparture", PeriodBeforeDeparture);
            writer.WriteEnumValue<ResidualValuePenaltyEnum>("ResidualValuePenalty", ResidualValuePenalty);
        }
    }
}
#pragma warning restore CS0618
