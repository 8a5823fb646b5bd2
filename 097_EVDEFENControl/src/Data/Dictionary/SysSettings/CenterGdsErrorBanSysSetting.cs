/*
 * Keeps a list of GDS error ban settings as JSON in the inherited StringValue, once as the main
 * value and once per client, and converts both to and from typed arrays. GetSummaryItems merges
 * them into one row per error, marking rows from the main value and listing the clients that carry
 * each error.
 */
using BootstrapBlazor.Components;
using EVDEFEN.Control.Data.Dictionary.Reference;
using EVDEFEN.DictSync;
using EVDEFEN.DictSync.DataAccess;
using BelbeRix;
using BrivoLio.Settings.Data;

namespace EVDEFEN.Control.Data.Dictionary.SysSettings;

public class CenterGdsErrorBanSysSetting
    : CenterSysSetting
{
    public GdsErrorBanSetting[] Items
    {
        // Deserializes and sorts on every read, and returns an empty array when the JSON yields
        // null. Edits to the returned array are lost unless it is assigned back.
        get => StringValue.Value.JsonToObject<GdsErrorBanSetting[]>()?.OrderBy(x => x.Error).ToArray() ?? [];
        set => StringValue.Value = value.ObjectToJson();
    }

    public ClientDictValue<GdsErrorBanSetting[]>[] ClientItems
    {
        get => StringValue.ClientValues
            .Select(clientValue => new { clientValue, clientItems = clientValue.Value.JsonToObject<GdsErrorBanSetting[]>() })
            .Select(a => new ClientDictValue<GdsErrorBanSetting[]>(
                    a.clientValue.ClientName,
                    a.clientItems,
                    a.clientValue.Changed,
                    a.clientValue.Author,
                    a.clientValue.Locked,
                    a.clientValue.Comments))
            .ToArray();
        set => StringValue.ClientValues = value.Select(v =>
            new ClientDictValue<string?>(
                v.ClientName,
                v.Value.ObjectToJson(),
                v.Changed,
                v.Author,
                v.Locked,
                v.Comments)).ToArray();
    }

    /// <summary>
    /// Starts from the main items, marked as reference and with no clients, then matches each
    /// client item by Error. For example, main [A] plus client X [A, B] gives A (reference, X) and
    /// B (X only); a client Y holding B makes it B (X, Y).
    /// </summary>
    public SummaryBanItem[] GetSummaryItems()
    {
        var ret = new List<SummaryBanItem>(
            Items.Select(x => new SummaryBanItem(x, true, [])));
        foreach (var clientValue in ClientItems)
        {
            if (clientValue.Value is null)
                continue;
            foreach (var item in clientValue.Value)
                try
                {
                    var exists = ret.FirstOrDefault(x => x.Item?.Error == item?.Error);
                    if (exists is null)
                    {
                        ret.Add(new(item, false, [clientValue.ClientName]));
                    }
                    else
                    {
                        exists.AddClient(clientValue.ClientName);
                    }
                }
                catch(Exception)
                {
                }
        }
        var retArr = ret.OrderBy(x => x.Item?.Error).ToArray();
        return retArr;
    }
}

public class SummaryBanItem
{
    /// <summary>
    /// Both attributes make System.Text.Json and Newtonsoft use this constructor when
    /// deserializing.
    /// </summary>
    [System.Text.Json.Serialization.JsonConstructor]
    [Newtonsoft.Json.JsonConstructor]
    public SummaryBanItem(GdsErrorBanSetting item, bool isReference, string[] clientNames)
    {
        Item = item;
        IsReference = isReference;
        ClientNames = clientNames;
    }

    public SummaryBanItem(SummaryBanItem summaryItem) : this(summaryItem.Item, summaryItem.IsReference, [..summaryItem.ClientNames])
    {
    }

    public GdsErrorBanSetting Item { get; set; }

    [AutoGenerateColumn(Ignore = true)]
    public bool IsReference { get; }

    [AutoGenerateColumn(Ignore = true)]
    public string[] ClientNames { get; private set; }

    public void AddClient(string clientName)
    {
        // Builds a new sorted array rather than changing the old one. The name is not checked for
        // duplicates.
        ClientNames = [.. ClientNames.Concat([clientName]).Order()];
    }

    public string GetJson()
    {
        return Item.ObjectToJson();
    }
}
