using System.Collections.Generic;
using System.Runtime.Serialization;
using BelbeRix;

namespace BrivoLio.DbService
{
    /// <summary>
    /// Запись о версии примененных к базе sql-скриптов
    /// </summary>
    [DbBackendTable("DbControl")]
    [DataContract]
    public class DbControl : PersistentObject
    {
        /// <summary>
        /// Имя скрипта
        /// </summary>
        [DbBackendColumn("Name", IsKey = true, MaxLength = 50, Order = 1)]
        [DataMember]
        public string ControlName { get; set; } = "";

        /// <summary>
        /// Номер примененной версии скрипта. Если 1 или более -- скрипт был успешно применен, 0 -- скрипт только в
        /// процессе применения.
        /// </summary>
        [DbBackendColumn("Version", Order = 2)]
        [DataMember]
        public int Version { get; set; }

        /// <summary>
        /// editMode is passed through to PersistentObject.
        /// </summary>
        public DbControl(bool editMode) : base(editMode)
        {
        }

        public DbControl(string controlName, int version) : base(true)
        {
            ControlName = controlName;
            Version = version;
        }

        /// <summary>
        /// The script name is the identity and primary key of the record, so a script name must be
        /// unique and at most 50 characters.
        /// </summary>
        public override string Id
        {
            get => ControlName;
            protected set => ControlName = value;
        }

        /// <summary>
        /// A row is selected by the Name column alone.
        /// </summary>
        public override List<BackendParameter> GetSelectParameters(string tableName) =>
            new List<BackendParameter>(1)
            {
                new BackendParameter("Name", ControlName, BackendParameterCompareEnum.EQ),
            };
    }
}
