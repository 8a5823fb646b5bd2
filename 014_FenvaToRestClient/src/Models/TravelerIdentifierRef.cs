using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models
{
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class TravelerIdentifierRef : global::FenvaTo.RestClient.Models.IdentifierRef, IParsable
    {
        /// <summary>The age of the traveler.</summary>
        [Obsolete("")]
        public int? Age { get; set; }
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        public List<int?>? Ages { get; set; }
#nullable restore
#else
        public List<int?> Ages { get; set; }
#endif
        /// <summary>The traveler's first name.</summary>
        public string? Name { get; set; }
        /// <summary>Client provided ID for the traveler. Used by the client to correlate the traveler in the request with the traveler in the response.</summary>
        public string? PassengerCriteriaRef { get; set; }
        /// <summary>The passenger type code to be used when publishing identifiers.</summary>
        public string? PassengerTypeCode { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.TravelerIdentifierRef"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.TravelerIdentifierRef CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.TravelerIdentifierRef();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "age", n => { Age = n.GetIntValue(); } },
                { "ages", n => { Ages = n.GetCollectionOfPrimitiveValues<int?>()?.AsList(); } },
                { "name", n => { Name = n.GetStringValue(); } },
                { "passengerCriteriaRef", n => { PassengerCriteriaRef = n.GetStringValue(); } },
                { "passengerTypeCode", n => { PassengerTypeCode = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            base.Serialize(writer);
            writer.WriteIntValue("age", Age);
            writer.WriteCollectionOfPrimitiveValues<int?>("ages", Ages);
            writer.WriteStringValue("name", Name);
            writer.WriteStringValue("passengerCriteriaRef", PassengerCriteriaRef);
            writer.WriteStringValue("passengerTypeCode", PassengerTypeCode);
        }
    }
}
