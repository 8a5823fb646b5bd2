using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models;
[global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
public class CustomRule : global::FenvaTo.RestClient.Models.CustomRuleID, Microsoft.Kiota.Abstractions.Serialization.IParsable
{
    /// <summary>Gets or sets The PCC ID is used by the Third-party Administrators to enforce Private Fares.</summary>
    public string? PseudoCityCode { get; set; }
    /// <summary>Gets or sets Properties of a custom query rule record</summary>
    public List<global::FenvaTo.RestClient.Models.RuleRecord>? RuleRecord { get; set; }
    /// <summary>
    /// Creates a new instance of the appropriate class based on discriminator value
    /// </summary>
    /// <returns>A <see cref="global::TravelPort.RestClient.Models.CustomRule"/></returns>
    /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
    public static new global::FenvaTo.RestClient.Models.CustomRule CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode)
    {
        // Used only when CustomRule is asked for directly; a payload typed as CustomRuleID is
        // routed here by the base factory.
        _ = parseNode ?? throw new global::System.ArgumentNullException(nameof(parseNode));
        return new global::FenvaTo.RestClient.Models.CustomRule();
    }
    /// <summary>
    /// The deserialization information for the current model
    /// </summary>
    /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
    public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
    {
        // Copies the base map first, so id, Identifier and "@type" are still read. A key repeated
        // here would throw in the collection initializer, since Add rejects duplicate keys.
        return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
        {
            { "PseudoCityCode", n => { PseudoCityCode = n.GetStringValue(); } },
            { "RuleRecord", n => { RuleRecord = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.RuleRecord>(global::FenvaTo.RestClient.Models.RuleRecord.CreateFromDiscriminatorValue)?.AsList(); } },
        };
    }
    /// <summary>
    /// Serializes information the current object
    /// </summary>
    /// <param name="writer">Serialization writer to use to serialize this model</param>
    public override void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer)
    {
        _ = writer ?? throw new global::System.ArgumentNullException(nameof(writer));
        // Base fields and base extra data are written before PseudoCityCode and RuleRecord, so the
        // extra data comes out in the middle of the object.
        base.Serialize(writer);
        writer.WriteStringValue("PseudoCityCode", PseudoCityCode);
        writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.RuleRecord>("RuleRecord", RuleRecord);
    }
}
