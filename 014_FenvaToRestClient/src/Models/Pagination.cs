#pragma warning disable CS0618
using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Serialization;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Information about the number of available and returned results.
    /// </summary>
    #pragma warning restore CS1591
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class Pagination : IAdditionalDataHolder, IParsable
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// The page number of the result returned.
        /// </summary>
        public int? Page { get; set; }
        /// <summary>
        /// Maximum number of elements per page expected as per the request
        /// </summary>
        public int? PageSize { get; set; }
        /// <summary>
        /// The total number of item available.
        /// </summary>
        public int? TotalItems { get; set; }
        /// <summary>
        /// Total pages available using the requested pageSize.
        /// </summary>
        public int? TotalPages { get; set; }
        /// <summary>The type property</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.Pagination"/> and sets the default values.
        /// </summary>
        public Pagination() {
            // No paging values have defaults, so every count is null until it is read.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.Pagination"/></returns>
        public static global::FenvaTo.RestClient.Models.Pagination CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.Pagination();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The four counts are read on their own and are never checked against each other. For
            // example, totalItems 45 with pageSize 20 would give 3 pages, but TotalPages is taken
            // as sent, not computed.
            return new Dictionary<string, Action<IParseNode>> {
                {"page", n => { Page = n.GetIntValue(); } },
                {"pageSize", n => { PageSize = n.GetIntValue(); } },
                {"totalItems", n => { TotalItems = n.GetIntValue(); } },
                {"totalPages", n => { TotalPages = n.GetIntValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Null counts are passed to the writer unchanged, and nothing enforces zero, negative
            // or out-of-range pages.
            writer.WriteIntValue("page", Page);
            writer.WriteIntValue("pageSize", PageSize);
            writer.WriteIntValue("totalItems", TotalItems);
            writer.WriteIntValue("totalPages", TotalPages);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
