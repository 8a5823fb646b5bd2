/*
 * Maps one row of the TaskData table to an object whose payload is a TaskBase kept as JSON with
 * embedded type names, so reading restores the concrete subclass. The payload column is lazy: the
 * Data getter fetches it from the backend on first access, and the setter serializes a new value
 * and marks it loaded so that fetch is skipped.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Tasks
{
    [DbBackendTable("TaskData")]
    public class TaskData : PersistentObject
    {
        public TaskData() : this(true) { }

        protected TaskData(bool editMode) : base(editMode) { }

        /// <summary>
        /// Id is the string form of TaskId; a null or blank value sets TaskId to 0, and any other
        /// value must parse as a long or long.Parse throws.
        /// </summary>
        public override string Id
        {
            get { return TaskId.ToString(); }
            protected set { TaskId = String.IsNullOrWhiteSpace(value) ? 0 : long.Parse(value); }
        }

        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            List<BackendParameter> p = new List<BackendParameter>();
            p.Add(new BackendParameter("Id", TaskId, BackendParameterCompareEnum.EQ));
            return p;
        }

        [DbBackendColumn("Id", IsKey = true, IsDbAutogenerate = true, Order = 0)]
        public long TaskId { get; set; }

        [DbBackendColumn("Created", Order = 1)]
        public DateTime Created { get; set; }

        [DbBackendColumn("Action", Order = 3)]
        public string Action { get; set; }

        [DbBackendColumn("Postpone", Order = 4, IsNullable = true, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
        public DateTime? Postpone { get; set; }

        [DbBackendColumn("Task", Order = 5)]
        public string Task { get; set; }

        [DbBackendColumn("data", LazyLoadImplemented = true, Order = 5)]
        private string data;

        public bool IsdataLoaded { get; private set; }

        public TaskBase Data
        {
            get
            {
                if (!this.IsdataLoaded)
                {
                    ObjectFabric.FillLazyLoadProperty(this, "data");
                    this.IsdataLoaded = true;
                }
                // Each read runs the deserializer on the stored JSON again instead of caching the
                // object, and a blank column yields null.
                return string.IsNullOrWhiteSpace(data) ? null : JsonHelper.JsonToObject(data, new JsonHelperSettings() { TypeNameHandling = TypeNameHandling.Objects }) as TaskBase;
            }
            set
            {
                // Assigning null leaves the stored JSON unchanged but still marks it loaded, so
                // the lazy fetch is skipped afterwards.
                if (value != null)
                {
                    data = JsonHelper.ObjectToJson(value, new JsonHelperSettings() { TypeNameHandling = TypeNameHandling.Objects });
                }
                this.IsdataLoaded = true;
            }
        }

    }
}
