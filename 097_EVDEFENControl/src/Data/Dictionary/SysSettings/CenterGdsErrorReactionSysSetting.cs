/*
 * Gives GDS error reaction rules the same treatment as the postponement setting: it parses a JSON
 * string held in the inherited StringValue into typed rules for the reference and for each client.
 * It then builds one SummaryItem per distinct Error, marking which rows come from the reference
 * and which clients use each rule.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using EVDEFEN.Control.Data.Dictionary.Clients;
using EVDEFEN.Control.Data.Dictionary.Reference;
using BrivoLio.Settings.Data;
using EVDEFEN.DictSync.Dictionary.SysSettings;
using BelbeRix;

namespace EVDEFEN.Control.Data.Dictionary.SysSettings
{
	public class CenterGdsErrorReactionSysSetting : CenterSysSetting
	{
		public GdsErrorReactionSetting[] Items
		{
			// Reading twice yields two independent arrays, so editing a returned rule changes
			// nothing until the array is assigned back.
			get => Newtonsoft.Json.JsonConvert.DeserializeObject<GdsErrorReactionSetting[]>(StringValue.Value ?? "", JsonHelper.CompactSerializerSettings)?.OrderBy(x => x.Error).ToArray() ?? [];
			set => StringValue.Value = value.ObjectToJson(JsonHelper.CompactSerializerSettings);
		}

		public ClientDictValue<GdsErrorReactionSetting[]>[] ClientItems
		{
			// A client whose stored text is null or empty comes back with a null Value.
			// GetSummaryItems skips such clients.
			get => StringValue.ClientValues.Select(clientValue => new { clientValue, clientItems = Newtonsoft.Json.JsonConvert.DeserializeObject<GdsErrorReactionSetting[]>(clientValue.Value ?? "", JsonHelper.CompactSerializerSettings) }).Select(a => new ClientDictValue<GdsErrorReactionSetting[]>(a.clientValue.ClientName, a.clientItems, a.clientValue.Changed, a.clientValue.Author, a.clientValue.Locked, a.clientValue.Comments)).ToArray();
			set => StringValue.ClientValues = value.Select(v => new ClientDictValue<string>(v.ClientName, v.Value.ObjectToJson(JsonHelper.CompactSerializerSettings), v.Changed, v.Author, v.Locked, v.Comments)).ToArray();
		}
		
		public SummaryItem[] GetSummaryItems()
		{
			// Reference rows are seeded first, so a client rule with the same Error only adds a
			// client name to them.
			var result = new List<SummaryItem>(Items.Select(x => new SummaryItem(x, true, [])));

			foreach (var clientValue in ClientItems)
			{
				if (clientValue.Value == null)
				{
					continue;
				}

				foreach (var item in clientValue.Value)
				{
					try
					{
						// Matching uses Error alone. A client rule that differs from an existing
						// row in other fields is still merged into that row, and that row's rule
						// is kept.
						var existingItem = result.FirstOrDefault(x => x.Item?.Error == item?.Error);
						if (existingItem == null)
						{
							result.Add(new SummaryItem(item, false, [clientValue.ClientName]));
						}
						else
						{
							existingItem.AddClient(clientValue.ClientName);
						}
					}
					catch (System.Exception)
					{
					}
				}
			}

			var r = result.OrderBy(x => x.Item?.Error).ToArray();
			return r;
		}
	}

	public class SummaryItem
	{
		/// <summary>
		/// The attribute lets either serializer call this constructor, which fills the get-only
		/// IsReference.
		/// </summary>
		[JsonConstructor, Newtonsoft.Json.JsonConstructor]
		public SummaryItem(GdsErrorReactionSetting item, bool isReference, string[] clientNames)
		{
			Item = item;
			IsReference = isReference;
			ClientNames = clientNames;
		}

		public SummaryItem(SummaryItem summaryItem) : this(summaryItem.Item, summaryItem.IsReference, [.. summaryItem.ClientNames])
		{ }

		public GdsErrorReactionSetting Item { get; set; }

		[BootstrapBlazor.Components.AutoGenerateColumn(Ignore = true)]
		public bool IsReference { get; }

		[BootstrapBlazor.Components.AutoGenerateColumn(Ignore = true)]
		public string[] ClientNames { get; private set; }

		/// <summary>
		/// A new sorted array replaces ClientNames. Rows made by the copy constructor therefore
		/// never share changes.
		/// </summary>
		public void AddClient(string clientName) => ClientNames = [.. ClientNames.Concat([clientName]).Order()];

		public string GetJson() => Item.ObjectToJson(JsonHelper.CompactSerializerSettings);
	}
}
