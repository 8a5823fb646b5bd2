namespace FenvaTo.RestClient.Models
{
    using Microsoft.Kiota.Abstractions.Extensions;
    using Microsoft.Kiota.Abstractions.Serialization;
    using System;
    using System.Collections.Generic;
    /// <summary>Represents a ticket change that is permitted.</summary>
    public partial class ChangePermitted : global::FenvaTo.RestClient.Models.Change, IParsable
    {
        /// <summary>Specifies which kind of change is permitted for which fare rule.</summary>
        public ChangeMethodEnum? ChangeMethod { get; set; }
        /// <summary>Higher penalty Indicator</summary>
        public bool? HigherPenatltyAppliesInd { get; set; }
        /// <summary>Minimum Additional Collection amount</summary>
        public CurrencyAmount? MinimumAdcolAmount { get; set; }
        /// <summary>The penalty property</summary>
        public List<global::FenvaTo.RestClient.Models.Penalty>? Penalty { get; set; }
        /// <summary>Specifies whether the penalty applies to the before change or after change.</summary>
        public PenaltyAppliesToEnum? PenaltyAppliesTo { get; set; }
        /// <summary>Additional information regarding the penalty</summary>
        public PenaltyException? PenaltyException { get; set; }
        /// <summary>penaltyTypes for the option</summary>
        public List<PenaltyTypeEnum?>? PenaltyTypes { get; set; }
        /// <summary>service start or path-specific travel criteria restriction.</summary>
        public PeriodBeforeDeparture? PeriodBeforeDeparture { get; set; }
        /// <summary>Specifies the exchange penalty for ATPCO ResidualValuePenalty</summary>
        public ResidualValuePenaltyEnum? ResidualValuePenalty { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ChangePermitted"/></returns>
        public static new global::FenvaTo.RestClient.Models.ChangePermitted CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The discriminator is not inspected, so every payload parsed through this factory
            // becomes a ChangePermitted; "new" hides the base factory rather than overriding it.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ChangePermitted();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The base deserializers are copied first and these entries are added to them, so a
            // key that duplicated one from Change would make the collection initializer throw
            // ArgumentException.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "ChangeMethod", n => { ChangeMethod = n.GetEnumValue<global::FenvaTo.RestClient.Models.ChangeMethodEnum>(); } },
                { "higherPenatltyAppliesInd", n => { HigherPenatltyAppliesInd = n.GetBoolValue(); } },
                { "MinimumAdcolAmount", n => { MinimumAdcolAmount = n.GetObjectValue<global::FenvaTo.RestClient.Models.CurrencyAmount>(global::FenvaTo.RestClient.Models.CurrencyAmount.CreateFromDiscriminatorValue); } },
                { "Penalty", n => { Penalty = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Penalty>(global::FenvaTo.RestClient.Models.Penalty.CreateFromDiscriminatorValue)?.AsList(); } },
                { "PenaltyAppliesTo", n => { PenaltyAppliesTo = n.GetEnumValue<global::FenvaTo.RestClient.Models.PenaltyAppliesToEnum>(); } },
                { "PenaltyException", n => { PenaltyException = n.GetObjectValue<global::FenvaTo.RestClient.Models.PenaltyException>(global::FenvaTo.RestClient.Models.PenaltyException.CreateFromDiscriminatorValue); } },
                { "penaltyTypes", n => { PenaltyTypes = n.GetCollectionOfEnumValues<global::FenvaTo.RestClient.Models.PenaltyTypeEnum>()?.AsList(); } },
                { "PeriodBeforeDeparture", n => { PeriodBeforeDeparture = n.GetObjectValue<global::FenvaTo.RestClient.Models.PeriodBeforeDeparture>(global::FenvaTo.RestClient.Models.PeriodBeforeDeparture.CreateFromDiscriminatorValue); } },
                { "ResidualValuePenalty", n => { ResidualValuePenalty = n.GetEnumValue<global::FenvaTo.RestClient.Models.ResidualValuePenaltyEnum>(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            // Throws on a null writer before the base members are written.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base members are written first so this type's fields follow them; Change is expected
            // to write the additional data, since this method does not.
            base.Serialize(writer);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.ChangeMethodEnum>("ChangeMethod", ChangeMethod);
            // The wire key keeps the spelling "higherPenatltyAppliesInd"; correcting it here but
            // not in the deserializer would break round trips.
            writer.WriteBoolValue("higherPenatltyAppliesInd", HigherPenatltyAppliesInd);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CurrencyAmount>("MinimumAdcolAmount", MinimumAdcolAmount);
            // An empty Penalty list and a null one are both passed through; the writer decides how
            // each is emitted.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Penalty>("Penalty", Penalty);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.PenaltyAppliesToEnum>("PenaltyAppliesTo", PenaltyAppliesTo);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PenaltyException>("PenaltyException", PenaltyException);
            writer.WriteCollectionOfEnumValues<global::FenvaTo.RestClient.Models.PenaltyTypeEnum>("penaltyTypes", PenaltyTypes);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PeriodBeforeDeparture>("PeriodBeforeDeparture", PeriodBeforeDeparture);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.ResidualValuePenaltyEnum>("ResidualValuePenalty", ResidualValuePenalty);
        }
    }
}
