using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models;
/// <summary>
/// Response body for a custom rule query. The shared response fields come from BaseResponse.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
public class CustomRuleResponse : global::FenvaTo.RestClient.Models.BaseResponse, Microsoft.Kiota.Abstractions.Serialization.IParsable
{
    /// <summary>Gets or sets the structure that defines the sequence of rules by which the client would like to apply and process the desired fare and associated data.&lt;/p&gt;</summary>
    public global::FenvaTo.RestClient.Models.CustomRuleID? CustomRule { get; set; }
    /// <summary>
    /// Creates a new instance of the appropriate class based on discriminator value
    /// </summary>
    /// <returns>A <see cref="global::TravelPort.RestClient.Models.CustomRuleResponse"/></returns>
    /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
    public static new global::FenvaTo.RestClient.Models.CustomRuleResponse CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode)
    {
        // No subtype lookup here; the polymorphism sits on the nested CustomRule.
        _ = parseNode ?? throw new global::System.ArgumentNullException(nameof(parseNode));
        return new global::FenvaTo.RestClient.Models.CustomRuleResponse();
    }
    /// <summary>
    /// The deserialization information for the current model
    /// </summary>
    /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
    public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
    {
        // Builds on the base map, so the BaseResponse fields are still parsed.
        return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
        {
            { "CustomRule", n => { CustomRule = n.GetObjectValue<global::FenvaTo.RestClient.Models.CustomRuleID>(global::FenvaTo.RestClient.Models.CustomRuleID.CreateFromDiscriminatorValue); } },
        };
    }
    /// <summary>
    /// Serializes information the current object
    /// </summary>
    /// <param name="writer">Serialization writer to use to serialize this model</param>
    public override void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer)
    {
        _ = writer ?? throw new global::System.ArgumentNullException(nameof(writer));
        // Base fields are written first; CustomRule serializes through its real type, so subtype
        // fields are kept.
        base.Serialize(writer);
        writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CustomRuleID>("CustomRule", CustomRule);
    }
}
