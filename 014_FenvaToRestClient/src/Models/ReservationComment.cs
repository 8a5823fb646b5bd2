using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    public class ReservationComment : ReservationCommentID, IParsable {
        /// <summary>The appliesTo property</summary>
        public List<AppliesTo>? AppliesTo { get; set; }
        /// <summary>The comment property</summary>
        public List<Comment>? Comment { get; set; }
        /// <summary>The commentSource property</summary>
        public CommentSourceEnum? CommentSource { get; set; }
        /// <summary>The shareWith property</summary>
        public ShareWithEnum? ShareWith { get; set; }
        /// <summary>The shareWithSupplier property</summary>
        public List<string>? ShareWithSupplier { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="ReservationComment"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new ReservationComment CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new ReservationComment();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"AppliesTo", n => { AppliesTo = n.GetCollectionOfObjectValues<AppliesTo>(FenvaTo.RestClient.Models.AppliesTo.CreateFromDiscriminatorValue)?.AsList(); } },
                {"Comment", n => { Comment = n.GetCollectionOfObjectValues<Comment>(FenvaTo.RestClient.Models.Comment.CreateFromDiscriminatorValue)?.AsList(); } },
                {"commentSource", n => { CommentSource = n.GetEnumValue<CommentSourceEnum>(); } },
                {"shareWith", n => { ShareWith = n.GetEnumValue<ShareWithEnum>(); } },
                {"shareWithSupplier", n => { ShareWithSupplier = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            base.Serialize(writer);
            writer.WriteCollectionOfObjectValues<AppliesTo>("AppliesTo", AppliesTo);
            writer.WriteCollectionOfObjectValues<Comment>("Comment", Comment);
            writer.WriteEnumValue<CommentSourceEnum>("commentSource", CommentSource);
            writer.WriteEnumValue<ShareWithEnum>("shareWith", ShareWith);
            writer.WriteCollectionOfPrimitiveValues<string>("shareWithSupplier", ShareWithSupplier);
        }
    }
}
