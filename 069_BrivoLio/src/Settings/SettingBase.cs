/*
 * Persistent base record for one setting: the key is stored upper-cased as Id, the value as Text,
 * and the backend selects the row by Id equality.
 */
using System.Runtime.Serialization;

using BelbeRix;
using BelbeRix.Similar;

namespace BrivoLio.Settings
{
	[DataContract]
	public abstract class SettingBase : LoggedObject
	{
		protected SettingBase(bool editMode) : base(editMode)
		{
		}

		protected SettingBase(string key) : base(true)
		{
			Id = key;
		}
		private string _id = "";

		public override List<BackendParameter> GetSelectParameters(string tableName)
		{
			return new List<BackendParameter> { new BackendParameter("Id", Id, BackendParameterCompareEnum.EQ) };
		}

		[DbBackendColumn("Id", IsKey = true, Order = 0, MaxLength = 50, IsCaseSensitive = false)]
		[DbIndex("_id", 1, true, false)]
		[DataMember, Similar]
		public sealed override string Id
		{
			get => _id;
			// Every assigned key is upper-cased, so "smtp_x" and "SMTP_X" address the same row and
			// cache entry.
			protected set => _id = value.ToUpperInvariant();
		}

		[DbBackendColumn("StringValue", Order = 5)]
		[DataMember, Similar]
		public string? Text { get; set; }

		public override string ToString()
		{
			// When no value is stored this returns "<null>"; SetSetting logs this text as the
			// previous value.
			return Text ?? "<null>";
		}
	}
}
