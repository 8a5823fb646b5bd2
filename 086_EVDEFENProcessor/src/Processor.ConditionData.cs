/*
 * Stores one text payload for each pair of instance and condition GUIDs in the ConditionData
 * table, keyed by both columns. The composite Id joins the two GUIDs with a pipe. GetDataAsync
 * builds the same string to load a row, so both places must keep one format.
 */
using System;
using BrivoLio;
using BelbeRix;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;

namespace EVDEFEN.Processor
{
    [DbBackendTable("ConditionData")]
    [DataContract]
    public class ConditionData : PersistentObject
    {
        public ConditionData(bool editMode) : base(editMode)
        {
        }
        
        public ConditionData(Guid instanceId,Guid conditionId,string data) : base(true)
        {
            InstanceId = instanceId;
            ConditionId = conditionId;
            Data = data;
        }

        /// <inheritdoc />
        public override string Id
        {
            get => $"{InstanceId}|{ConditionId}";
            protected set
            {
                // A value with no pipe leaves ids with a single element, so ids[1] throws. Text
                // that is not a GUID makes Guid.Parse throw.
                string[] ids = value.Split('|');
                InstanceId = Guid.Parse(ids[0]);
                ConditionId = Guid.Parse(ids[1]);
            }
        }

        /// <inheritdoc />
        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            // The select uses the two key columns as separate typed parameters, not the combined
            // Id string.
            return new List<BackendParameter>()
            {
                new BackendParameter("InstanceId",InstanceId),
                new BackendParameter("ConditionId",ConditionId)
            };
        }

        [DbBackendColumn("InstanceId", Order = 1, IsKey = true)]
        [DataMember]
        public Guid InstanceId { get; set; }

        [DbBackendColumn("ConditionId", Order = 2, IsKey = true)]
        [DataMember]
        public Guid ConditionId { get; set; }

        [DbBackendColumn("Data", Order = 10)]
        [DataMember]
        public string Data { get; set; }

        public static Task<ConditionData> GetDataAsync(DataContext context,Guid instanceId,Guid conditionId,CancellationToken ct)
        {
            // Builds the key exactly as the Id getter does, for example
            // "{instanceId}|{conditionId}", so the lookup matches the Id of stored objects.
            return ObjectFabric.GetObjectAsync<ConditionData>($"{instanceId}|{conditionId}", context, true, ct);
        }
    }
}
