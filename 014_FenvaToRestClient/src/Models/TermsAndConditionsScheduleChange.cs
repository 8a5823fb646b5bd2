using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TermsAndConditionsScheduleChange : TermsAndConditions, IParsable {
        #nullable enable
        /// <summary>Gets/Sets the ScheduleChangeOptions property value. Information that specifies what type of option is to be accepted when the schedule change expires.</summary>
        public List<ScheduleChangeOptions>? ScheduleChangeOptions { get; set; }
#nullable restore
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="TermsAndConditionsScheduleChange"/></returns>
        public static new TermsAndConditionsScheduleChange CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Always builds this class; the choice was already made by
            // TermsAndConditionsID.CreateFromDiscriminatorValue.
            return new TermsAndConditionsScheduleChange();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A <see cref="IDictionary<string, Action<IParseNode>>"/></returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The inherited deserializers are copied first, so "ScheduleChangeOptions" must not
            // clash with a key already in the base dictionary.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"ScheduleChangeOptions", n => { ScheduleChangeOptions = n.GetCollectionOfObjectValues<ScheduleChangeOptions>(global::FenvaTo.RestClient.Models.ScheduleChangeOptions.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields come first in the output and ScheduleChangeOptions last; a null list is
            // passed to the writer unchanged.
            base.Serialize(writer);
            writer.WriteCollectionOfObjectValues<ScheduleChangeOptions>("ScheduleChangeOptions", ScheduleChangeOptions);
        }
    }
}
#pragma warning restore CS1591
