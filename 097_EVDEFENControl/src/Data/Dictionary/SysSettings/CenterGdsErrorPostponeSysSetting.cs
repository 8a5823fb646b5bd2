/*
 * Converts one setting's stored string into typed GDS error postponement rules, then merges the
 * reference rules with each client's rules into one summary list. Items and ClientItems read and
 * write JSON through the inherited StringValue, so each read deserializes again and each write
 * replaces the stored text. GetSummaryItems starts from the reference rules and folds in every
 * client's rules, matching them by Error, to build SummaryPostponeItem rows for display.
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
	public class CenterGdsErrorPostponeSysSetting : CenterSysSetting
	{
		public GdsErrorPostponeSetting[] Items
		{
			// A null or empty stored value deserializes to null and becomes an empty array. Rules
			// come back sorted by Error, so the stored order is lost.
			get => Newtonsoft.Json.JsonConvert.DeserializeObject<GdsErrorPostponeSetting[]>(StringValue.Value ?? "", JsonHelper.CompactSerializerSettings)?.OrderBy(x => x.Error).ToArray() ?? [];
			set => StringValue.Value = value.ObjectToJson(JsonHelper.CompactSerializerSettings);
		}

		public ClientDictValue<GdsErrorPostponeSetting[]>[] ClientItems
		{
			get => StringValue.ClientValues.Select(clientValue => new { clientValue, clientItems = Newtonsoft.Json.JsonConvert.DeserializeObject<GdsErrorPostponeSetting[]>(clientValue.Value ?? "", JsonHelper.CompactSerializerSettings) }).Select(a => new ClientDictValue<GdsErrorPostponeSetting[]>(a.clientValue.ClientName, a.clientItems, a.clientValue.Changed, a.clientValue.Author, a.clientValue.Locked, a.clientValue.Comments)).ToArray();
			set => StringValue.ClientValues = value.Select(v => new ClientDictValue<string>(v.ClientName, v.Value.ObjectToJson(JsonHelper.CompactSerializerSettings), v.Changed, v.Author, v.Locked, v.Comments)).ToArray();
		}

		public SummaryPostponeItem[] GetSummaryItems()
		{
			var result = new List<SummaryPostponeItem>(Items.Select(x => new SummaryPostponeItem(x, true, [])));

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
						// Example: the reference holds errors A and B, client C1 holds B and D,
						// and client C2 holds D. The result is A (reference, no clients), B
						// (reference, C1) and D (not reference, C1 and C2). D keeps C1's rule. Any
						// exception while one rule is matched or added skips only that rule.
						var existingItem = result.FirstOrDefault(x => x.Item?.Error == item?.Error);
						if (existingItem == null)
						{
							result.Add(new SummaryPostponeItem(item, false, [clientValue.ClientName]));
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

	public class SummaryPostponeItem
	{
		/// <summary>
		/// Both serializers build rows through this constructor. They need it because IsReference
		/// has no setter and ClientNames has only a private one.
		/// </summary>
		[JsonConstructor, Newtonsoft.Json.JsonConstructor]
		public SummaryPostponeItem(GdsErrorPostponeSetting item, bool isReference, string[] clientNames)
		{
			Item = item;
			IsReference = isReference;
			ClientNames = clientNames;
		}

		/// <summary>
		/// Copies ClientNames into a new array, but the copy shares the same Item instance.
		/// </summary>
		public SummaryPostponeItem(SummaryPostponeItem summaryItem) : this(summaryItem.Item, summaryItem.IsReference, [.. summaryItem.ClientNames])
		{ }

		public GdsErrorPostponeSetting Item { get; set; }

		[BootstrapBlazor.Components.AutoGenerateColumn(Ignore = true)]
		public bool IsReference { get; }

		[BootstrapBlazor.Components.AutoGenerateColumn(Ignore = true)]
		public string[] ClientNames { get; private set; }

		/// <summary>
		/// Rebuilds the array each time and keeps the names sorted, so a held reference to the old
		/// array never changes.
		/// </summary>
		public void AddClient(string clientName) => ClientNames = [.. ClientNames.Concat([clientName]).Order()];

		public string GetJson() => Item.ObjectToJson(JsonHelper.CompactSerializerSettings);
	}
}
