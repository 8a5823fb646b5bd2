using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models;
/// <summary>
/// Kiota model for one loyalty programme entry of a traveller. JSON keys here are camelCase, unlike
/// the capitalised keys used by CustomerLoyaltyCredit, so a key renamed on one side must be matched
/// on the other.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
public class CustomerLoyalty : Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, Microsoft.Kiota.Abstractions.Serialization.IParsable
{
    /// <summary>Gets or sets text for a specific field. This name is specific to the credit card or customer loyalty program your agency provides when booking customers.</summary>
    public string? CardHolderName { get; set; }
    /// <summary>Gets or sets the first (given) name of the person assigned to the Customer Loyalty program.</summary>
    public string? Given { get; set; }
    /// <summary>Gets or sets a locator/identifier for the customer loyalty number</summary>
    public string? Id { get; set; }
    /// <summary>Gets or sets the middle name of the person assigned to the Customer Loyalty program.</summary>
    public string? Middle { get; set; }
    /// <summary>Gets or sets the prefix when specifying the name of the person assigned to the Customer Loyalty program.</summary>
    public string? Prefix { get; set; }
    /// <summary>Gets or sets a number assigned to a loyalty program to reflect the order in which client specified loyalty numbers should be passed in the BBG. If no priority is specified for loyalty, then the default algorithm establishes an order.</summary>
    public int? Priority { get; set; }
    /// <summary>Gets or sets an ID that identifies the loyalty program.</summary>
    public string? ProgramId { get; set; }
    /// <summary>Gets or sets the sub-sorted naming for the CH16 (ProgramId) field.&lt;/p&gt;</summary>
    public string? ProgramName { get; set; }
    /// <summary>Gets or sets the grouping of suppliers to whom a customer profile can choose to share personal data for preferencing or fare differentiation purposes.&lt;/p&gt;</summary>
    public List<string>? ShareWithSupplier { get; set; }
    /// <summary>Gets or sets an optional code that specifies the supplier with respect to which the Share With Supplier list applies.</summary>
    public string? Supplier { get; set; }
    /// <summary>Gets or sets an optional code qualifying the Supplier.</summary>
    public string? SupplierType { get; set; }
    /// <summary>Gets or sets the last (family) name of the person assigned to the Customer Loyalty program.</summary>
    public string? Surname { get; set; }
    /// <summary>Gets or sets the customer loyalty level for a customer's loyalty program.</summary>
    public string? Tier { get; set; }
    /// <summary>Gets or sets an indicator for the validation request for Customer Preferred Loyalty Number. For example, you can use the X character to request validation of Customer Preferred Loyalty Number.&lt;/p&gt;</summary>
    public bool? ValidatedInd { get; set; }
    /// <summary>Gets or sets additional loyalty value for the client loyalty program.</summary>
    public string? Value { get; set; }
    /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
    public IDictionary<string, object> AdditionalData { get; set; }
    /// <summary>
    /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.CustomerLoyalty"/> and sets the default values.
    /// </summary>
    public CustomerLoyalty()
    {
        // Starts empty rather than null so WriteAdditionalData and callers can always add or
        // enumerate without a null check; unknown JSON keys land here on read.
        AdditionalData = new Dictionary<string, object>();
    }
    /// <summary>
    /// Creates a new instance of the appropriate class based on discriminator value
    /// </summary>
    /// <returns>A <see cref="global::TravelPort.RestClient.Models.CustomerLoyalty"/></returns>
    /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
    public static global::FenvaTo.RestClient.Models.CustomerLoyalty CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode)
    {
        // The parse node is checked but not read; there is no discriminator, so every payload
        // becomes a plain CustomerLoyalty.
        _ = parseNode ?? throw new global::System.ArgumentNullException(nameof(parseNode));
        return new global::FenvaTo.RestClient.Models.CustomerLoyalty();
    }
    /// <summary>
    /// The deserialization information for the current model
    /// </summary>
    /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
    public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
    {
        // A new dictionary on every call, so a subclass can copy and extend it without changing
        // this one. Keys must match the JSON names exactly, since a key not found here is kept in
        // AdditionalData instead of reaching a property.
        return new Dictionary<string, Action<IParseNode>>
        {
            { "cardHolderName", n => { CardHolderName = n.GetStringValue(); } },
            { "given", n => { Given = n.GetStringValue(); } },
            { "id", n => { Id = n.GetStringValue(); } },
            { "middle", n => { Middle = n.GetStringValue(); } },
            { "prefix", n => { Prefix = n.GetStringValue(); } },
            { "priority", n => { Priority = n.GetIntValue(); } },
            { "programId", n => { ProgramId = n.GetStringValue(); } },
            { "programName", n => { ProgramName = n.GetStringValue(); } },
            { "shareWithSupplier", n => { ShareWithSupplier = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
            { "supplier", n => { Supplier = n.GetStringValue(); } },
            { "supplierType", n => { SupplierType = n.GetStringValue(); } },
            { "surname", n => { Surname = n.GetStringValue(); } },
            { "tier", n => { Tier = n.GetStringValue(); } },
            { "validatedInd", n => { ValidatedInd = n.GetBoolValue(); } },
            { "value", n => { Value = n.GetStringValue(); } },
        };
    }
    /// <summary>
    /// Serializes information the current object
    /// </summary>
    /// <param name="writer">Serialization writer to use to serialize this model</param>
    public virtual void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer)
    {
        // Each property is written under the same key it is read from, so a round trip keeps every
        // known field; null properties are passed through and left to the writer to handle.
        _ = writer ?? throw new global::System.ArgumentNullException(nameof(writer));
        writer.WriteStringValue("cardHolderName", CardHolderName);
        writer.WriteStringValue("given", Given);
        writer.WriteStringValue("id", Id);
        writer.WriteStringValue("middle", Middle);
        writer.WriteStringValue("prefix", Prefix);
        // Priority is written as an integer, so a value of 0 is a real priority and not the same
        // as leaving it unset with null.
        writer.WriteIntValue("priority", Priority);
        writer.WriteStringValue("programId", ProgramId);
        writer.WriteStringValue("programName", ProgramName);
        // The list is written as plain strings; a null list and an empty list are separate states,
        // and an empty list may still be written as an empty array.
        writer.WriteCollectionOfPrimitiveValues<string>("shareWithSupplier", ShareWithSupplier);
        writer.WriteStringValue("supplier", Supplier);
        writer.WriteStringValue("supplierType", SupplierType);
        writer.WriteStringValue("surname", Surname);
        writer.WriteStringValue("tier", Tier);
        writer.WriteBoolValue("validatedInd", ValidatedInd);
        writer.WriteStringValue("value", Value);
        // Extra data is written last, so any unknown keys from the original payload come after the
        // known fields.
        writer.WriteAdditionalData(AdditionalData);
    }
}
