/*
 * Persistent record for a support request category type, mapped to the SupportRequestCategoryType
 * table, with a numeric key exposed as the string Id and a name.
 */
using System.Collections.Generic;
using BelbeRix;
using BrivoLio;
using EVDEFEN.Support.DataFabric;

namespace EVDEFEN.Support
{
    [DbBackendTable("SupportRequestCategoryType")]
    public class RequestCategoryType : PersistentObject
    {
        public RequestCategoryType()
            : this(editMode: false)
        {

        }

        public RequestCategoryType(bool editMode) : base(editMode)
        {
        }

        public override string Id
        {
            get => RequestCategoryTypeId.ToString();
            // A null, empty or whitespace id becomes 0, and any other non-numeric text makes
            // long.Parse throw.
            protected set => RequestCategoryTypeId = string.IsNullOrWhiteSpace(value) ? 0 : long.Parse(value);
        }

        #region Generated Code

        /// <summary>
        /// Returns an empty list, so selects add no filter of their own.
        /// </summary>
        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            var l = new List<BackendParameter>();
            return l;
        }

        [DbBackendColumn(@"Id", IsKey = true, IsDbAutogenerate = false, Order = 0)]
        public long RequestCategoryTypeId { get; set; }

        [DbBackendColumn()]
        public string Name { get; set; }

        public static RequestCategoryType GetRequestCategoryTypeById(long id)
        {
            // The numeric id is passed as its decimal string, the same form the Id getter returns.
            return ObjectFabric.GetObject<RequestCategoryType>(id.ToString());
        }

        #endregion
    }
}
