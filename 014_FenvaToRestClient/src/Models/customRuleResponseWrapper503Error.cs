using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models;
/// <summary>
/// Exception thrown for a 503 reply to a custom rule call. Because it is also IParsable, the error
/// body can be parsed into it.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
public class CustomRuleResponseWrapper503Error : global::Microsoft.Kiota.Abstractions.ApiException, Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, Microsoft.Kiota.Abstractions.Serialization.IParsable
{
    /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
    public IDictionary<string, object> AdditionalData { get; set; }
    /// <summary>
    /// The Message property
    /// </summary>
    public override string Message { get => base.Message; }
    /// <summary>
    /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.CustomRuleResponseWrapper503Error"/> and sets the default values.
    /// </summary>
    public CustomRuleResponseWrapper503Error() : base()
    {
        // Starts empty so every key of the error body is kept here.
        AdditionalData = new Dictionary<string, object>();
    }
    /// <summary>
    /// Creates a new instance of the appropriate class based on discriminator value
    /// </summary>
    /// <returns>A <see cref="global::TravelPort.RestClient.Models.CustomRuleResponseWrapper503Error"/></returns>
    /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
    public static global::FenvaTo.RestClient.Models.CustomRuleResponseWrapper503Error CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode)
    {
        // The parse node is not read; every 503 body gives this one type.
        _ = parseNode ?? throw new global::System.ArgumentNullException(nameof(parseNode));
        return new global::FenvaTo.RestClient.Models.CustomRuleResponseWrapper503Error();
    }
    /// <summary>
    /// The deserialization information for the current model
    /// </summary>
    /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
    public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
    {
        // No fields are mapped, so each key of the error body ends up in AdditionalData.
        return new Dictionary<string, Action<IParseNode>>
        {
        };
    }
    /// <summary>
    /// Serializes information the current object
    /// </summary>
    /// <param name="writer">Serialization writer to use to serialize this model</param>
    public virtual void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer)
    {
        _ = writer ?? throw new global::System.ArgumentNullException(nameof(writer));
        // Writes back only the collected keys, giving a copy of the parsed error body.
        writer.WriteAdditionalData(AdditionalData);
    }
}
