using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    public class ReservationDetail : Reservation, IParsable {
        /// <summary>The Accounting property</summary>
        public Accounting? Accounting { get; set; }
        /// <summary>The CustomRule property</summary>
        public CustomRule? CustomRule { get; set; }
        /// <summary>The DocumentOverrides property</summary>
        public List<DocumentOverrides>? DocumentOverrides { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="ReservationDetail"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new ReservationDetail CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new ReservationDetail();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"Accounting", n => { Accounting = n.GetObjectValue<Accounting>(FenvaTo.RestClient.Models.Accounting.CreateFromDiscriminatorValue); } },
                {"CustomRule", n => { CustomRule = n.GetObjectValue<CustomRule>(FenvaTo.RestClient.Models.CustomRule.CreateFromDiscriminatorValue); } },
                {"DocumentOverrides", n => { DocumentOverrides = n.GetCollectionOfObjectValues<DocumentOverrides>(FenvaTo.RestClient.Models.DocumentOverrides.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            base.Serialize(writer);
            writer.WriteObjectValue<Accounting>("Accounting", Accounting);
            writer.WriteObjectValue<CustomRule>("CustomRule", CustomRule);
            writer.WriteCollectionOfObjectValues<DocumentOverrides>("DocumentOverrides", DocumentOverrides);
        }
    }
}
