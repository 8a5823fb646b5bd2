using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models
{
    // Base type for one traveler profile change; the "@type" tag picks the concrete subtype on
    // read, and the AddInd, DeleteInd and ModifyInd flags travel with every subtype.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class TravelerUpdatedItem : IAdditionalDataHolder, IParsable
    #pragma warning restore CS1591
    {
        /// <summary>Gets or sets an indicator to determine whether the item is to be added.</summary>
        public bool? AddInd { get; set; }
#nullable restore
#pragma warning disable CS1591
        /// <summary>
        /// Holds JSON properties that match no known field, so they survive a read and are written
        /// back out by Serialize.
        /// </summary>
        public IDictionary<string, object> AdditionalData { get; set; }
#pragma warning restore CS1591
        /// <summary>Gets or sets an indicator to determine whether the item is to be deleted.</summary>
#nullable enable
        public bool? DeleteInd { get; set; }
#nullable restore
        /// <summary>Gets or sets an indicator to determine whether the item is to be modified.</summary>
#nullable enable
        public bool? ModifyInd { get; set; }
#nullable restore
        /// <summary>Gets or sets a unique identifer for the item (i.e. Address, Comments etc.) to be updated.</summary>
#nullable enable
        public string? TravelerUpdatableItemID { get; set; }
#nullable restore
#pragma warning disable CS1591
        public string? Type { get; set; }
#pragma warning restore CS1591
        /// <summary>
        /// Instantiates a new TravelerUpdatedItem and sets the default values.
        /// </summary>
        public TravelerUpdatedItem()
        {
            // Starting with an empty dictionary lets unknown properties be stored from the first
            // read without a null check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="TravelerUpdatedItem"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static TravelerUpdatedItem CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // A missing "@type" node or a null value falls through to the default arm, the same as
            // an unrecognised tag.
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            // The match is exact and case-sensitive; any tag not listed, including a different
            // casing, yields a plain TravelerUpdatedItem and the subtype's own field is then
            // ignored.
            return mappingValue switch
            {
                "TravelerUpdatedItemAddress" => new TravelerUpdatedItemAddress(),
                "TravelerUpdatedItemBirthDate" => new TravelerUpdatedItemBirthDate(),
                "TravelerUpdatedItemComments" => new TravelerUpdatedItemComments(),
                "TravelerUpdatedItemCustomerLoyalty" => new TravelerUpdatedItemCustomerLoyalty(),
                "TravelerUpdatedItemEmail" => new TravelerUpdatedItemEmail(),
                "TravelerUpdatedItemGender" => new TravelerUpdatedItemGender(),
                "TravelerUpdatedItemPersonName" => new TravelerUpdatedItemPersonName(),
                "TravelerUpdatedItemTelephone" => new TravelerUpdatedItemTelephone(),
                "TravelerUpdatedItemTravelDocument" => new TravelerUpdatedItemTravelDocument(),
                _ => new TravelerUpdatedItem(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Subtypes copy this dictionary and add their own key, so renaming a key here changes
            // what every subtype reads.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "addInd", n => { AddInd = n.GetBoolValue(); } },
                { "deleteInd", n => { DeleteInd = n.GetBoolValue(); } },
                { "modifyInd", n => { ModifyInd = n.GetBoolValue(); } },
                { "TravelerUpdatableItemID", n => { TravelerUpdatableItemID = n.GetStringValue(); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteBoolValue("addInd", AddInd);
            writer.WriteBoolValue("deleteInd", DeleteInd);
            writer.WriteBoolValue("modifyInd", ModifyInd);
            writer.WriteStringValue("TravelerUpdatableItemID", TravelerUpdatableItemID);
            // The tag is written from Type as stored, so it should equal the class name for a
            // reader to rebuild the same subtype.
            writer.WriteStringValue("@type", Type);
            // Extra properties go last, after the known fields.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
