/*
 * A file attached to a support message. It is stored with a generated key, its owner's
 * HistoryItemId, name, content type, size and a lazily loaded body.
 */
using System.Collections.Generic;
using BrivoLio;

namespace EVDEFEN.Support.DataFabric
{
	[DbBackendTable("SupportAttachment")]
	public class SupportAttachment : PersistentObject
	{
		private byte[] _body;

		public SupportAttachment(bool editMode) : base(editMode)
		{
		}

		public SupportAttachment(string name, byte[] data, string contentType)
			: base(true)
		{
			Name = name;
			Body = data;
			ContentType = contentType;
			// BodySize is taken from the array's length, so a null data array throws here.
			BodySize = data.Length;
		}

		public override string Id
		{
			get { return AttachId.ToString(); }
			protected set { AttachId = long.Parse(value); }
		}

		public override List<BackendParameter> GetSelectParameters(string tableName)
		{
			return new List<BackendParameter> { new BackendParameter("Id", AttachId) };
		}

		[DbBackendColumn("Id", IsKey = true, IsDbAutogenerate = true, Order = 0)]
		public long AttachId { get; set; }

		/// <summary>
		/// Stays 0 until Message.OnAfterSave copies in the owning message's key.
		/// </summary>
		[DbBackendColumn("HistoryItemId", Order = 10, AggregateToParentProperty="HistoryItemId")]
		public long HistoryItemId { get; set; }

		[DbBackendColumn("Name", Order = 20, MaxLength = 100)]
		public string Name { get; set; }

		[DbBackendColumn("ContentType", Order = 30, MaxLength = 100)]
		public string ContentType { get; set; }

		[DbBackendColumn(LazyLoadImplemented = true, Order = 40)]
		public byte[] Body
		{
			get
			{
				// Until the setter has run, each read asks the fabric to fill the body column.
				if (!IsBodyLoaded)
				{
					ObjectFabric.FillLazyLoadProperty(this, "Body", null);
				}

				return _body;
			}

			set
			{
				_body = value;
				IsBodyLoaded = true;
			}
		}

		public bool IsBodyLoaded { get; private set; }

		[DbBackendColumn("BodySize", Order = 50)]
		public long BodySize { get; set; }
	}
}
