/*
 * Stores one intake entry as a database row keyed by the pair of an item id and a task instance
 * id. The combined Id string joins the two with an underscore, and its setter splits the string
 * back into them. The remaining columns record the entry over time: when it was added, whether a
 * run was tried, when it was processed, the result, an optional scheme instance and a skip reason.
 */
using System;
using System.Collections.Generic;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Processor
{
    /// <summary>
    /// Items to current intake.
    /// </summary>
    [DbBackendTable("IntakeItem")]
    public class IntakeItem : PersistentObject
    {
        /// <summary>
        /// Persisted as a byte. A stored 0 reads back as None.
        /// </summary>
        public enum IntakeResultEnum : byte
        {
            None = 0,
            Create = 1,
            Run = 2,
            Skip = 3
        }

        private IntakeResultEnum _result;
        /// <summary>
        /// Chains to the bool constructor with true, so a plain new item is passed to the base as
        /// editable.
        /// </summary>
        public IntakeItem()
            : this(true)
        {
        }

        [DbBackendColumn("Id", Order = 0, IsKey = true)]
        public string IntakeItemId
        {
            get;
            set;
        } = "";

        public IntakeItem(bool edit)
            : base(edit)
        {
        }

        /// <summary>
        /// Goes through the parameterless constructor, then stamps Added with the current UTC time.
        /// </summary>
        public IntakeItem(string id, Guid taskInstanceId)
            : this()
        {
            IntakeItemId = id;
            TaskInstanceId = taskInstanceId;
            Added = DateTime.UtcNow;
        }

        public static string EncodeId(string id, Guid taskId)
        {
            // For example, id "A1" and a task guid g give "A1_" followed by g in its default
            // hyphenated form.
            return $"{id}_{taskId}";
        }

        public override string Id
        {
            get { return EncodeId(IntakeItemId, TaskInstanceId); }

            protected set
            {
                // Empty parts are dropped, and exactly two parts must remain with the second a
                // valid Guid. An item id that itself contains '_' yields three or more parts and
                // throws.
                string[] split = value.Split(new []{'_'}, StringSplitOptions.RemoveEmptyEntries);
                if (split.Length != 2 || !Guid.TryParse(split[1], out var taskId))
                    throw new ArgumentException("Wrong IntakeItem Id");
                IntakeItemId = split[0];
                TaskInstanceId = taskId;
            }
        }

        /// <summary>
        /// Matches on both key columns by equality. The tableName argument does not affect the
        /// result.
        /// </summary>
        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            return new List<BackendParameter>
            {
                new("Id", IntakeItemId, BackendParameterCompareEnum.EQ),
                new("TaskInstanceId", TaskInstanceId, BackendParameterCompareEnum.EQ),
            };
        }


        [DbBackendColumn("TaskInstanceId", Order = 1, IsKey = true)]
        public Guid TaskInstanceId
        {
            get;
            set;
        }

        [DbBackendColumn("Added", Order = 10, IsNullable = false)]
        public DateTime Added
        {
            get;
            set;
        }

        [DbBackendColumn("DisplayId", Order = 15, MaxLength = 50)]
        public string? DisplayId
        {
            get;
            set;
        }

        [DbBackendColumn("TriedToRun", Order = 30)]
        public bool TriedToRun
        {
            get;
            set;
        }

        [DbBackendColumn("Processed", Order = 40, IsNullable = true)]
        public DateTime? Processed
        {
            get;
            set;
        }

        /// <summary>
        /// The column default of 0 corresponds to IntakeResultEnum.None.
        /// </summary>
        [DbBackendColumn("Result", Order = 50, ConvertTo = typeof(byte), Default = 0)]
        public IntakeResultEnum Result
        {
            get { return _result; }
            set { _result = value; }
        }

        [DbBackendColumn("SchemeInstanceId", Order = 51, IsNullable = true)]
        public Guid? SchemeInstanceId
        {
            get;
            set;
        }

        [DbBackendColumn("SkipReason", Order = 60, MaxLength = 1024, IsNullable = true)]
        public string? SkipReason
        {
            get;
            set;
        }
    }
}
