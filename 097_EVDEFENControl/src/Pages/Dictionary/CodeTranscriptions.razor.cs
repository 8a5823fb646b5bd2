/*
 * Page for the CodeTranscriptions dictionary built on DictPageBase, which supplies its dictionary
 * name, sorts center items in place by the grid's sort column, and disposes its table
 * asynchronously.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using EVDEFEN.Control.Data.Dictionary.CodeTranscriptions;
using EVDEFEN.Control.Shared;
using EVDEFEN.DictSync.Dictionary.CodeTranscriptions;

namespace EVDEFEN.Control.Pages.Dictionary;

public partial class CodeTranscriptions : DictPageBase<EVDEFEN.DictSync.Dictionary.CodeTranscriptions.CodeTranscriptions, CenterCodeTranscriptions>, IAsyncDisposable
{
    protected override string DictName => "CodeTranscriptions";

    /// <summary>
    /// Sorts the list in place. Multiplying by 1 or -1 flips each comparison, so Desc is the
    /// reverse of Asc. A SortName that matches no case leaves the order as it came. List.Sort is
    /// not stable, so equal keys may change order.
    /// </summary>
    protected override void OnSortCenterItems(QueryPageOptions arg, List<CenterCodeTranscriptions> centerItems)
    {
        switch (arg.SortName)
        {
            case "Type" : centerItems.Sort((p1, p2) =>
                (arg.SortOrder == SortOrder.Asc ? 1 : -1) * Comparer<int>.Default.Compare((int)p1.Type, (int)p2.Type));
                break;

            // The ISO3Code column sorts by Code and ignores case; Value below compares ordinally
            // and is case-sensitive.
            case "ISO3Code" : centerItems.Sort((p1, p2) =>
                (arg.SortOrder == SortOrder.Asc ? 1 : -1) * String.Compare(p1.Code, p2.Code, StringComparison.OrdinalIgnoreCase));
                break;
            
            case "Language" : centerItems.Sort((p1, p2) =>
                (arg.SortOrder == SortOrder.Asc ? 1 : -1) * String.Compare(p1.Language, p2.Language, StringComparison.OrdinalIgnoreCase));
                break;

            case "Value" : centerItems.Sort((p1, p2) =>
                (arg.SortOrder == SortOrder.Asc ? 1 : -1) * String.Compare(p1.Value.Value, p2.Value.Value, StringComparison.Ordinal));
                break;

            case "Created" : centerItems.Sort((p1, p2) =>
                (arg.SortOrder == SortOrder.Asc ? 1 : -1) * Comparer<DateTime>.Default.Compare(p1.Created.Value, p2.Created.Value));
                break;
        }
    }

    /// <summary>
    /// Runs the synchronous Dispose first, then awaits disposal of DictTable.
    /// </summary>
    public async ValueTask DisposeAsync()
    {
        Dispose();
        await DictTable.DisposeAsync().ConfigureAwait(false);
    }
}
