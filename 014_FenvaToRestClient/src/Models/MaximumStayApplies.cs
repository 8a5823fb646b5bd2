#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    // Subtype selected by the "MaximumStayApplies" marker; per the property docs it carries either
    // a date or a "PnD" period, for example "P3D" for three days, together with indicator flags.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class MaximumStayApplies : global::FenvaTo.RestClient.Models.MaximumStay, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Indicates EarliestAppliesInd.</summary>
        public bool? EarliestAppliesInd { get; set; }
        /// <summary>Specifies FromDateOfIssueInd.</summary>
        public bool? FromDateOfIssueInd { get; set; }
        /// <summary>Indicates LatestAppliesInd.</summary>
        public bool? LatestAppliesInd { get; set; }
        /// <summary>If the time variable associated with the field ends in a "B", the "B" is removed before Kiota serialization.</summary>
        public Date? MaximumStayDate { get; set; }
        /// <summary>Specify Days as a period of time. For example, "P3D" specifies a 3 day Maximum Stay.</summary>
        public string? MaximumStayDuration { get; set; }
        /// <summary>Indicates MustCommenceByInd.</summary>
        public bool? MustCommenceByInd { get; set; }
        /// <summary>Indicates MustCompleteByInd.</summary>
        public bool? MustCompleteByInd { get; set; }
        /// <summary>XSD type is TimeType. The variable is named returnTime without the trailing "B". When time is represented in an xs:time XML variable, a "B" after HH:MM:SS means Daylight Saving Time is not in effect.</summary>
        public string? ReturnTime { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.MaximumStayApplies"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public new static global::FenvaTo.RestClient.Models.MaximumStayApplies CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // This always returns this subtype without reading "@type".
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.MaximumStayApplies();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The base map is copied first, so the rule, tariff and "@type" fields parse alongside
            // the fields added here.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "earliestAppliesInd", n => { EarliestAppliesInd = n.GetBoolValue(); } },
                { "fromDateOfIssueInd", n => { FromDateOfIssueInd = n.GetBoolValue(); } },
                { "latestAppliesInd", n => { LatestAppliesInd = n.GetBoolValue(); } },
                { "maximumStayDate", n => { MaximumStayDate = n.GetDateValue(); } },
                { "maximumStayDuration", n => { MaximumStayDuration = n.GetStringValue(); } },
                { "mustCommenceByInd", n => { MustCommenceByInd = n.GetBoolValue(); } },
                { "mustCompleteByInd", n => { MustCompleteByInd = n.GetBoolValue(); } },
                { "returnTime", n => { ReturnTime = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            // Because the base call already writes the extra data, the fields of this subtype come
            // after it in the output.
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            base.Serialize(writer);
            writer.WriteBoolValue("earliestAppliesInd", EarliestAppliesInd);
            writer.WriteBoolValue("fromDateOfIssueInd", FromDateOfIssueInd);
            writer.WriteBoolValue("latestAppliesInd", LatestAppliesInd);
            writer.WriteDateValue("maximumStayDate", MaximumStayDate);
            writer.WriteStringValue("maximumStayDuration", MaximumStayDuration);
            writer.WriteBoolValue("mustCommenceByInd", MustCommenceByInd);
            writer.WriteBoolValue("mustCompleteByInd", MustCompleteByInd);
            writer.WriteStringValue("returnTime", ReturnTime);
        }
    }
}
#pragma warning restore CS0618
