/*
 * Stores one named memory cell of a work item as a database row. The row is keyed by the work
 * item's Guid and a cell key, and the cell's object is kept as compact JSON. The Data column is
 * lazily loaded, so the JSON is fetched only on first read, and GetData deserializes it again on
 * every call.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Processor
{
    /// <summary>
    /// Модель для хранения значения блоков временной памяти метода обработки.
    /// </summary>
    [DbBackendTable("WorkItemMemory")]
    public class WorkItemMemoryCell : PersistentObject
    {
        public WorkItemMemoryCell(bool editMode) : base(editMode)
        {
        }

        public WorkItemMemoryCell(Guid workItemId, string cellKey, object item)
            : base(true)
        {
            WorkItemId = workItemId;
            CellKey = cellKey;
            SetData(item);
        }

        public override string Id
        {
            // Example: Guid g and key "state" give "g+state". A Guid's text has no '+', so the
            // first segment is always the id, and CellKey takes the second segment.
            get => $"{WorkItemId}+{CellKey}";
            protected set
            {
                var ids = value.Split('+');
                WorkItemId = Guid.Parse(ids[0]);
                CellKey = ids[1];
            }
        }

        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            // The parameter names match the column names declared on WorkItemId and CellKey.
            var parameters = new List<BackendParameter>
            {
                new BackendParameter(nameof(WorkItemId), WorkItemId),
                new BackendParameter("Key", CellKey),
            };
            return parameters;
        }

        /// <summary>
        /// Id элемента обработки
        /// </summary>
        [DbBackendColumn(nameof(WorkItemId), IsKey = true, Order = 1,
            AggregateToParentProperty = nameof(WorkItem.GuidId))]
        public Guid WorkItemId { get; private set; }

        /// <summary>
        /// Ключ блока памяти
        /// </summary>
        [DbBackendColumn("Key", Order = 2, IsKey = true, MaxLength = 255)]
        public string CellKey { get; private set; } = string.Empty;

        /// <summary>
        /// Модель в виде json
        /// </summary>
        [DbBackendColumn("Data", LazyLoadImplemented = true, Order = 10)]
        public string DataJson
        {
            get
            {
                // On the first read, ObjectFabric fills the column from storage unless a value was
                // already assigned.
                if (!IsDataJsonLoaded)
                    ObjectFabric.FillLazyLoadProperty(this, nameof(DataJson), null);

                return _dataJson;
            }
            set
            {
                _dataJson = value;
                // Any assignment, even null, marks the value as loaded, so a later read never
                // triggers a fetch that would overwrite it.
                IsDataJsonLoaded = true;
            }
        }

        private string _dataJson;

        public bool IsDataJsonLoaded { get; private set; } = false;

        /// <summary>
        /// Получить объект, хранимый в памяти
        /// </summary>
        public object GetData() => JsonHelper.JsonToObject(DataJson, JsonHelper.SelfReferencedSettings);
        /// <summary>
        /// Получить объект, хранимый в памяти
        /// </summary>
        public T GetData<T>() => JsonHelper.JsonToObject<T>(DataJson, JsonHelper.SelfReferencedSettings);

        /// <summary>
        /// Сохранить объект в память
        /// </summary>
        public void SetData(object data)
        {
            // Null is stored as a null column. Otherwise the JSON uses the same self-referenced
            // settings that GetData reads with.
            DataJson = data is null ? null : JsonHelper.ObjectToJson(data, JsonHelper.SelfReferencedSettings, Formatting.None);
        }
    }
}
