using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TermsAndConditionsFullScheduleChange : TermsAndConditionsFull, IParsable {
        #nullable enable
        /// <summary>Gets/Sets the ScheduleChangeOptions property value. Information that specifies what type of option is to be accepted when the schedule change expires.</summary>
        public List<ScheduleChangeOptions>? ScheduleChangeOptions { get; set; }
#nullable restore
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="TermsAndConditionsFullScheduleChange"/></returns>
        public static new TermsAndConditionsFullScheduleChange CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // The switch in the base factory has already chosen this class, so this method only
            // creates an empty instance.
            return new TermsAndConditionsFullScheduleChange();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A <see cref="IDictionary<string, Action<IParseNode>>"/></returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Starts from the inherited deserializers so the shared fields are still read, and
            // adds the single field this subtype owns.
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
            // Base fields, including "@type" and additional data, are written before
            // ScheduleChangeOptions.
            base.Serialize(writer);
            writer.WriteCollectionOfObjectValues<ScheduleChangeOptions>("ScheduleChangeOptions", ScheduleChangeOptions);
        }
    }
}
#pragma warning restore CS1591
