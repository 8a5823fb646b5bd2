/*
 * Stores an arbitrary object as a history entry by keeping its JSON text in Data and its
 * assembly-qualified type name in ItemTypeString. Data is loaded lazily on first read. DataItem
 * deserializes it once and caches the result.
 */
using System;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Security;

namespace EVDEFEN.Support.DataFabric
{
	[DbBackendTable("SupportSimpleHistoryItem")]
	public class SimpleIssueHistoryItem : IssueHistoryItem
	{
		private string _data;
		private object _dataItem;

		public SimpleIssueHistoryItem(long issueId, string createdBy, SourceEnum source, object dataItem)
			: base(issueId, createdBy, source)
		{
			DataItem = dataItem;
			Created = DateTime.UtcNow;
		}

		public SimpleIssueHistoryItem( bool editMode) : base( editMode)
		{
		}

		[DbBackendColumn("ItemType", Order = 100)]
		protected string ItemTypeString { get; set; }

		/// <summary>
		/// Null when no type name is stored or when Type.GetType cannot resolve the name.
		/// </summary>
		public Type ItemType => ItemTypeString == null ? null : Type.GetType(ItemTypeString);

		[DbBackendColumn("Data", Order = 110, LazyLoadImplemented = true)]
		protected string Data
		{
			get
			{
				// Until the setter has run, each read asks the fabric to fill the Data column.
				if (!IsDataLoaded)
				{
					ObjectFabric.FillLazyLoadProperty(this, "Data", null);
				}

				return _data;
			}

			set
			{
				_data = value;
				IsDataLoaded = true;
			}
		}

		public bool IsDataLoaded { get; private set; }

		public object DataItem
		{
			get
			{
				// Throws InvalidOperationException when no type name is stored or the stored name
				// no longer resolves to a type.
				if (_dataItem == null)
					_dataItem = JsonHelper.JsonToObject(Data, Type.GetType(ItemTypeString??throw new InvalidOperationException("ItemTypeString is null")) ?? throw new InvalidOperationException("Unknown type " + ItemTypeString));

				return _dataItem;
			}

			set
			{
				_dataItem = value;
				ItemTypeString = value?.GetType().AssemblyQualifiedName;
				Data = JsonHelper.ObjectToJson(value);
			}
		}
	}
}
