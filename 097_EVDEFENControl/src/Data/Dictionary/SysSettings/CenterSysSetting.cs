/*
 * Maps one SysSetting record onto the dictionary-item base class, keyed and identified by Key. The
 * raw value lives in StringValue, which subclasses reinterpret as JSON or as lines.
 */
using System.ComponentModel;
using EVDEFEN.Control.Data.Dictionary.Clients;
using EVDEFEN.Control.Data.Dictionary.Reference;
using EVDEFEN.DictSync.Dictionary.SysSettings;

namespace EVDEFEN.Control.Data.Dictionary.SysSettings
{
	public class CenterSysSetting : CenterDictItemBase<SysSetting>
	{
		public override string DictName => "SysSetting";

		public override string Id => Key;

		[DisplayName("Setting key")]
		public string Key { get; set; } = "";

		public CenterDictValue<string> StringValue { get; set; } = new("StringValue");

		protected override void OnInit(SysSetting item)
		{
			Key = item.Key;
			StringValue.Value = item.StringValue;
			LastChange = item.LastChange;
			LastAuthor = item.LastAuthor;
		}

		protected override bool OnCollectClientValues(ClientValue[] values)
		{
			StringValue.SetClientValues(values);
			return true;
		}

		protected override void OnSetAutocomplete(LookupValues lookupValues)
		{
		}

		protected override void OnParseId(string id)
		{
			Key = id;
		}

		/// <summary>
		/// Only Key, the reference StringValue and the change metadata go into the result. Client
		/// values set through StringValue.ClientValues are not copied.
		/// </summary>
		public override SysSetting GetItem() => new(Key, StringValue.Value) { LastChange = LastChange, LastAuthor = LastAuthor };
	}
}
