using System.Runtime.Serialization;

namespace EVDEFEN.Travel.Processor;

/// <summary>
/// Base of the settings stored with a rules set (<see cref="TaxRulesSet"/>, <see cref="CarrierRulesSet"/>).
/// The concrete config class is recorded in the stored JSON ($type) and read back with
/// GetRulesSetConfig&lt;TConfigType&gt;().
/// </summary>
[DataContract]
public abstract class RulesSetConfigBase
{
}
