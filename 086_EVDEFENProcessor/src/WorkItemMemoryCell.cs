/*
 * Persists one JSON-serialized value per work item and key in the WorkItemMemory table. Its
 * composite key is the WorkItemId column (order 1) plus the Key column (order 2). Id joins both
 * parts as "guid+key" and parses them back. DataJson is lazily filled through ObjectFabric on its
 * first read unless it has already been assigned. GetData and SetData convert between objects and
 * that JSON with self-referencing settings.
 */
using System;
using System.Collections.Generic;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Processor
{

    [DbBackendTable("WorkItemMemory")]
    public class WorkItemMemoryCell : PersistentObject
    {
        [DbBackendColumn("Key", IsKey = true, Order = 2, MaxLength = 255)]
        public string CellKey { get; private set; } = string.Empty;

        private string _dataJson;

        public WorkItemMemoryCell(bool editMode) : base(editMode)
        {
        }
        /// <summary>
        /// Sets DataJson through SetData, which marks it loaded, so reads of a new cell never
        /// trigger a backend fill.
        /// </summary>
        public WorkItemMemoryCell(Guid workItemId, string cellKey, object item) : base(true)
        {
            WorkItemId = workItemId;
            CellKey = cellKey;
            SetData(item);
        }

        public override string Id
        {
            get => $"{WorkItemId}+{CellKey}";
            protected set
            {
                // Reverses the getter: the first segment must parse as a Guid or this throws
                // FormatException; the second segment becomes the key.
                var splitIds = value.Split('+');
                WorkItemId = Guid.Parse(splitIds[0]);
                CellKey = splitIds[1];
            }
        }
        /// <summary>
        /// These parameters match the two key columns, so a select targets exactly one cell.
        /// </summary>
        public override List<BackendParameter> GetSelectParameters(string tableName) =>
        [
            new("WorkItemId", WorkItemId),
            new("Key", CellKey)
        ];

        [DbBackendColumn("WorkItemId", IsKey = true, Order = 1, AggregateToParentProperty = nameof(WorkItem.GuidId))]
        public Guid WorkItemId { get; private set; }

        [DbBackendColumn("Data", Order = 10, LazyLoadImplemented = true)]
        public string DataJson
        {
            get
            {
                // Any assignment through the setter marks the data loaded, so later reads skip
                // this fill.
                if (!IsDataJsonLoaded)
                {
                    ObjectFabric.FillLazyLoadProperty(this, nameof(DataJson));
                }
                return _dataJson;
            }
            set
            {
                _dataJson = value;
                IsDataJsonLoaded = true;
            }
        }

        public bool IsDataJsonLoaded { get; private set; }

        public object GetData() => JsonHelper.JsonToObject(DataJson, JsonHelper.SelfReferencedSettings);

        public T GetData<T>() => JsonHelper.JsonToObject<T>(DataJson, JsonHelper.SelfReferencedSettings);

        /// <summary>
        /// Null data is stored as a null DataJson, not as serialized JSON text.
        /// </summary>
        public void SetData(object data) => DataJson = data != null ? JsonHelper.ObjectToJson(data, JsonHelper.SelfReferencedSettings) : null;
    }
}
