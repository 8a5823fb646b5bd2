using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using FenvaTo.RestClient.Models;

namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Used to find a class of Service within the fare rule.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class Group : GroupID, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>
        /// Group or Wholesaler name
        /// </summary>
        #nullable enable
        public string? GroupName { get; set; }
        #nullable restore
        /// <summary>
        /// The total seats of this group for a particular event
        /// </summary>
        public int? TotalGroupPlaces { get; set; }
        /// <summary>
        /// Indicates left over seats for a particular event
        /// </summary>
        public int? UnallocatedPlaces { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Models.Group"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.Group CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The node is only checked for null. The base GroupID factory is the one that uses
            // "@type" to pick this class.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.Group();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The base deserializers are copied first and these entries are added after them; a
            // key that is also defined in GroupID would make the dictionary initializer throw.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "GroupName", n => { GroupName = n.GetStringValue(); } },
                { "totalGroupPlaces", n => { TotalGroupPlaces = n.GetIntValue(); } },
                { "unallocatedPlaces", n => { UnallocatedPlaces = n.GetIntValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base fields and AdditionalData are written before these three fields, so the
            // subclass fields come after the unknown data in the output.
            base.Serialize(writer);
            writer.WriteStringValue("GroupName", GroupName);
            // Nothing here keeps unallocatedPlaces at or below totalGroupPlaces; both are written
            // as they are stored.
            writer.WriteIntValue("totalGroupPlaces", TotalGroupPlaces);
            writer.WriteIntValue("unallocatedPlaces", UnallocatedPlaces);
        }
    }
}
#pragma warning restore CS0618
