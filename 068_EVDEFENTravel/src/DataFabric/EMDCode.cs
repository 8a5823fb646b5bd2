/*
 * Maps a fixed-length three-character EMD code, which is also the object's Id and the table key,
 * to an optional service type stored by name in the Type column. GetAllCodes reads the whole
 * EMDCode table without filters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using BrivoLio;
using EVDEFEN.DictSync.Dictionary.RFIC;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric
{
    [DataContract]
    [DbBackendTable("EMDCode")]
    public class EMDCode : PersistentObject
    {
        #region Constructors

        public EMDCode(bool editMode) : base(editMode)
        {

        }

        #endregion //Constructors

        #region PersistentObject implementation

        [DataMember]
        [DbBackendColumn(nameof(Code), IsKey = true, MaxLength = 3, FixedLength = true)]
        public string Code { get; set; }
        
        [DataMember]
        [DbBackendColumn("Type", ConvertTo = typeof(string), MaxLength = 20)]
        public OptionalServiceTypeEnum OptionalServiceType { get; private set; }
        
        public override string Id
        {
            get => Code;
            protected set => Code = value;
        }

        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            return new List<BackendParameter>
            {
                new BackendParameter(nameof(Code),Code)
            };
        }

        #endregion //PersistentObject implementation

        #region Public methods
        
        public static IEnumerable<EMDCode> GetAllCodes(DataContext context)
        {
            // Passing null parameters searches without conditions; OfType keeps only EMDCode
            // results.
            return ObjectFabric.SearchObjects(typeof(EMDCode), null, context).OfType<EMDCode>();
        }

        #endregion //Public methods
    }
}
