/*
 * Stores one life-check run as a database row: the checker's type name, a UTC timestamp, a JSON
 * payload and an optional case result. The parameterless constructor stamps the current UTC time,
 * and the Type overload chains to it and also records the checker's full type name. Data rebuilds
 * a checker by resolving that stored name to a Type and deserializing ResultData into it, so the
 * name and the JSON must come from the same checker class.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Maintenance.LifeCheck;

namespace EVDEFEN.Maintenance.DataFabric;

[DbBackendTable("LifeCheckResult")]
[DataContract]
public class LifeCheckResult : PersistentObject
{
    /// <summary>
    /// Unlike the parameterless constructor, this one leaves ResultDateTime null.
    /// </summary>
    public LifeCheckResult(bool editMode) : base(editMode)
    {
    }

    public LifeCheckResult() : this(true)
    {
        ResultDateTime = DateTime.UtcNow;
    }

    public LifeCheckResult(Type baseType) : this()
    {
        CheckRuleTypeStr = baseType.GetFullName();
    }

    public override string Id
    {
        get { return LifeCheckId.ToString(); }
        protected set
        {
            // A value that does not parse as a long is ignored, leaving LifeCheckId unchanged.
            if (long.TryParse(value, out var id))
            {
                LifeCheckId = id;
            }
        }
    }

    /// <summary>
    /// The row is located by LifeCheckId alone; tableName is not used.
    /// </summary>
    public override List<BackendParameter> GetSelectParameters(string tableName)
    {
        var ret = new List<BackendParameter>
        {
            new BackendParameter("LifeCheckId", LifeCheckId)
        };
        return ret;
    }

    [DbBackendColumn(Order = 1, IsKey = true, IsDbAutogenerate = true)]
    [DataMember]
    public long LifeCheckId { get; set; }

    [DbBackendColumn("CheckRuleType", Order = 10, IsNullable = false)]
    [DataMember]
    public string CheckRuleTypeStr { get; set; }

    /// <summary>
    /// Type.GetType yields null when the stored name cannot be resolved, so CheckRuleType can be
    /// null even when the string is set.
    /// </summary>
    public Type CheckRuleType => CheckRuleTypeStr == null ? null : Type.GetType(CheckRuleTypeStr);

    [DbBackendColumn("ResultDateTime", Order = 20, IsNullable = true)]
    [DataMember]
    public DateTime? ResultDateTime { get; set; }

    [DbBackendColumn("ResultData", Order = 30, IsNullable = true)]
    [DataMember]
    public string ResultData { get; set; }

    [DbBackendColumn("CaseResult", Order = 40, MaxLength = 512, IsNullable = true)]
    [DataMember]
    public string CaseResult { get; set; }

    /// <summary>
    /// The "as" cast yields null when the deserialized object does not implement ILifeChecker.
    /// </summary>
    public ILifeChecker Data => JsonHelper.JsonToObject(ResultData, CheckRuleType, JsonHelperSettings.DbSaveSettings) as ILifeChecker;
}
