using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models;
[global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
public class CustomRuleID : Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, Microsoft.Kiota.Abstractions.Serialization.IParsable
{
    /// <summary>Gets or sets a unique identifier for a particular rule.</summary>
    public string? Id { get; set; }
    /// <summary>Gets or sets name of the rule.</summary>
    public global::FenvaTo.RestClient.Models.Identifier? Identifier { get; set; }
    /// <summary>Gets or sets the type of this custom query rule. This should be set to "CustomRule".</summary>
    public string? Type { get; set; }
    /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
    public IDictionary<string, object> AdditionalData { get; set; }
    /// <summary>
    /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.CustomRuleID"/> and sets the default values.
    /// </summary>
    public CustomRuleID()
    {
        // Shared with CustomRule, which has no constructor of its own.
        AdditionalData = new Dictionary<string, object>();
    }
    /// <summary>
    /// Creates a new instance of the appropriate class based on discriminator value
    /// </summary>
    /// <returns>A <see cref="global::TravelPort.RestClient.Models.CustomRuleID"/></returns>
    /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
    public static global::FenvaTo.RestClient.Models.CustomRuleID CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode)
    {
        _ = parseNode ?? throw new global::System.ArgumentNullException(nameof(parseNode));
        // Reads "@type" before the fields are parsed. A missing key or non-string value gives
        // null, which falls through to the default branch below.
        var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
        // Only the exact, case-sensitive "CustomRule" gives the subtype; anything else gives a
        // plain CustomRuleID, and fields known only to CustomRule then go to AdditionalData.
        return mappingValue switch
        {
            "CustomRule" => new global::FenvaTo.RestClient.Models.CustomRule(),
            _ => new global::FenvaTo.RestClient.Models.CustomRuleID(),
        };
    }
    /// <summary>
    /// The deserialization information for the current model
    /// </summary>
    /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
    public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
    {
        // Virtual so CustomRule can extend it. Type is also filled from "@type", so it matches the
        // value that chose the class.
        return new Dictionary<string, Action<IParseNode>>
        {
            { "id", n => { Id = n.GetStringValue(); } },
            { "Identifier", n => { Identifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.Identifier>(global::FenvaTo.RestClient.Models.Identifier.CreateFromDiscriminatorValue); } },
            { "@type", n => { Type = n.GetStringValue(); } },
        };
    }
    /// <summary>
    /// Serializes information the current object
    /// </summary>
    /// <param name="writer">Serialization writer to use to serialize this model</param>
    public virtual void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer)
    {
        // Type is written back as set; changing it does not change the class the object was built
        // as.
        _ = writer ?? throw new global::System.ArgumentNullException(nameof(writer));
        writer.WriteStringValue("id", Id);
        writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Identifier>("Identifier", Identifier);
        writer.WriteStringValue("@type", Type);
        writer.WriteAdditionalData(AdditionalData);
    }
}
