/*
 * Turns WebLink change-journal values and ids into readable text. The printer answers only the
 * display name of a WebLink value that has no property name, preferring the loaded link's title
 * and falling back to the abbreviation parsed from its id; its other queries return null. The
 * decoder splits the id into target id and abbreviation, names the target through the change
 * journal, and restores the context's cache and backend hints afterwards.
 */
using System;
using BelbeRix;
using BelbeRix.Similar;

namespace BrivoLio;

public class WebLinkChangePrinter : IChangesPrintHelper
{
    public string GetValue(ChangeValue changeValue, string codedTypeShortName, string propertyName)
    {
        return null;
    }

    public string GetDisplayName(ChangeValue objectValue, string propertyName)
    {
        if (propertyName == null && objectValue.ValueTypeShortName == nameof(WebLink) && objectValue.ValueId != null)
        {
            // show target pt
            using var c = new DataContext();
            var weblink = ObjectFabric.GetObject<WebLink>(objectValue.ValueId, c, false);
            if(weblink != null) return weblink.Title;
            // Reached only when no link object was loaded, so the text comes from the id alone.
            WebLink.ParseId(objectValue.ValueId, out _, out string ptAbbreviation);
            if(ptAbbreviation != null) return ptAbbreviation + " link";
        }
        return null;
    }

    public string GetKeyDisplay(object key, string keyTypeShortName)
    {
        return null;
    }
}

public class WebLinkNameDecoder : IObjectNameDecoder
{
    public string GetObjectHumanName(DataContext context, string objectId)
    {
        WebLink.ParseId(objectId, out string targetId, out string targetPtAbbreviation);
        // remember old cache decoding and backend use
        CacheUseHint cacheUse = context.CacheUse;
        BackendHintEnum backendHints = context.BackendHints;
        // The finally block restores the hints even when parsing or decoding the target throws.
        try
        {
            // decode target
            string targetFullId = ObjectFabric.ParseFullId(targetId, out Type targetType, out string tagert);
            // Falls back to the raw target id when the journal yields no name.
            string tagertEditorName = ChangeJournal.DecodeObjectName(context, BelbeRix.DiagnosticHelper.ShortName(targetType), targetFullId) ?? targetId;
            
            return $"{targetPtAbbreviation} link for {tagertEditorName}";
        }
        finally
        {
            // restore remembered values for context
            context.CacheUse = cacheUse;
            context.BackendHints = backendHints;
        }
    }

    public string ShortTypeName => BelbeRix.DiagnosticHelper.ShortName(typeof(WebLink));
}
