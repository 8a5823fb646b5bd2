/*
 * Maps one row of the SSRCode table to an object keyed by its fixed-length, four-character code,
 * and offers static lookups through ObjectFabric. Id is simply Code, so a lookup by code and the
 * key-based select in GetSelectParameters both work on the same single column.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    /// SSR kodo aprašymas lentelėje
    /// </summary>
	[DataContract]
	[DbBackendTable("SSRCode")]
	public class SSRCodeDescription : PersistentObject
	{
		public SSRCodeDescription(bool editMode)
            : base(editMode)
        {
        }

		#region Attributes

        /// <summary>
        /// SSR kodas
        /// </summary>
		[DataMember]
		[DbBackendColumn("Code", IsKey = true, MaxLength = 4, FixedLength = true)]
		public string Code { get; set; }

        /// <summary>
        /// Aprašymas
        /// </summary>
		[DataMember]
		[DbBackendColumn("Description")]
		public string Description { get; set; }

        /// <summary>
        /// Trumpas aprašymas
        /// </summary>
		[DataMember]
		[DbBackendColumn("ShortDescription")]
		public string ShortDescription { get; set; }

        #endregion

        /// <summary>
        /// Id reads and writes Code directly, so setting Id through the base class fills the key
        /// column.
        /// </summary>
        public override string Id
        {
            get { return Code; }
            protected set { Code = value; }
        }

        /// <summary>
        /// The select uses only the Code key column, which matches the one key declared on the
        /// class.
        /// </summary>
        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            List<BackendParameter> sp = new List<BackendParameter>();

            sp.Add(new BackendParameter("Code", Code));

            return sp;
        }

        /// <summary>
        /// The `as` cast returns null when the fabric returns nothing or returns an object of
        /// another type.
        /// </summary>
        public static SSRCodeDescription GetDescription(DataContext context, string code)
        {
            return ObjectFabric.GetObject(typeof(SSRCodeDescription), code, context, false) as SSRCodeDescription;
        }

        public static IEnumerable<SSRCodeDescription> GetAllDescriptions(DataContext context)
		{
            // The criteria list is passed as null, and OfType keeps only SSRCodeDescription
            // results from whatever the search returns.
            List<BackendParameter> criteria = null;
			return ObjectFabric.SearchObjects(typeof (SSRCodeDescription), criteria, context, false)
				.OfType<SSRCodeDescription>();
		}
	}
}
