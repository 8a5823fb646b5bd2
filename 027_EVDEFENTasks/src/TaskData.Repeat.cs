using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Processor.History;
using System;
using System.Collections.Generic;

namespace EVDEFEN.Tasks
{
    [DbBackendTable("TaskData")]
    public class TaskData : PersistentObject
    {
        public TaskData()
            : this(true)
        {
        }

        protected TaskData(bool editMode)
            : base(editMode)
        {
        }

        public override string Id
        {
            get { return TaskId.ToString(); }
            // An empty or whitespace id maps to 0, and a non-numeric string makes long.Parse
            // throw.
            protected set { TaskId = string.IsNullOrWhiteSpace(value) ? 0 : long.Parse(value); }
        }

        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            var pars = new List<BackendParameter>();
            // The select filters on the key column only, so a row is found by TaskId alone.
            pars.Add(new BackendParameter("Id", TaskId));

            return pars;
        }

        #region Prop

        [DbBackendColumn("Id", IsKey = true, IsDbAutogenerate = true, Order = 0)]
        public long TaskId { get; set; }

        [DbBackendColumn("Created", Order = 1)]
        public DateTime Created { get; set; }

        [DbBackendColumn("Action", Order = 3)]
        public string Action { get; set; }

        [DbBackendColumn("Postpone", Order = 4, IsNullable = true, DateTimeKindProcessing = DateTimeKindProcessingEnum.RealUtc)]
        public DateTime? Postpone { get; set; }

        [DbBackendColumn("data", LazyLoadImplemented = true, Order = 5)]
        private string data;

        [DbBackendColumn("Task", Order = 5)]
        public string Task { get; set; }

        public bool IsdataLoaded { get; private set; }

        public TaskBase Data
        {
            get
            {
                // The flag is also set by the setter, so a value assigned before any read is not
                // overwritten by a later load from storage.
                if (!IsdataLoaded)
                {
                    ObjectFabric.FillLazyLoadProperty(this, "data");
                    IsdataLoaded = true;
                }
                if (string.IsNullOrWhiteSpace(data))
                    return null;

                // Each read deserializes again and yields a new object, so changes to it persist
                // only if it is assigned back through the setter.
                return JsonHelper.JsonToObject(data, new JsonHelperSettings
                {
                    TypeNameHandling = TypeNameHandling.Objects
                }) as TaskBase;

            }
            set
            {
                // Assigning null leaves the stored JSON unchanged but still marks it loaded.
                if (value != null)
                    data = JsonHelper.ObjectToJson(value, new JsonHelperSettings
                    {
                        TypeNameHandling = TypeNameHandling.Objects
                    });
                IsdataLoaded = true;
            }
        }
        #endregion Prop
    }
}
