using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Response listing contact references; the shared response fields and their handling come from
    /// BaseResponse.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class PrimaryContactListResponse : BaseResponse, IParsable {
        /// <summary>The PrimaryContactID property</summary>
        public List<PrimaryContactID> PrimaryContactID { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.PrimaryContactListResponse"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.PrimaryContactListResponse CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // This hides the base factory with "new", so callers typed as BaseResponse get the
            // base factory instead.
            return new global::FenvaTo.RestClient.Models.PrimaryContactListResponse();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Starts from the base deserializers so inherited fields are still read; a key equal
            // to a base key would throw on insertion.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"PrimaryContactID", n => { PrimaryContactID = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.PrimaryContactID>(global::FenvaTo.RestClient.Models.PrimaryContactID.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields are written before the list, keeping the inherited properties and
            // additional data handling in the base class.
            base.Serialize(writer);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.PrimaryContactID>("PrimaryContactID", PrimaryContactID);
        }
    }
}
