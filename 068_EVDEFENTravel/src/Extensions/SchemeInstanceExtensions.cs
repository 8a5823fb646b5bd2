/*
 * Extension methods that read the main work item of a SchemeInstance and its identifiers. The
 * item's type and id come from MainItemType and MainItemId when a type is set; otherwise they are
 * parsed from MainItemFullId through ObjectFabric.ParseFullId. The code getters check that type
 * before decoding the id with the item class's DecodeId. Other helpers load the booking or its
 * optimization data through a DataContext, read the GDS from MainItemId, cut an error text down to
 * its final message, and find the operational office's home time zone and city code.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using NodaTime;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.WF;
using EVDEFEN.Security;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.WF;
using EVDEFEN.Travel.Processor.WF.EmdProcessing;
using EVDEFEN.Travel.Processor.WF.TicketProcessing;

namespace EVDEFEN.Travel.Extensions;

public static class SchemeInstanceExtensions
{
    private const string ErrorPrefix = "Error: ";

    /// <summary>
    /// Returns null both for a null instance and when the main item is not a GdsBooking, because of
    /// the as cast.
    /// </summary>
    [return: NotNullIfNotNull("schemeInstance")]
    public static GdsBooking? GetBooking(this SchemeInstance schemeInstance, DataContext context)
        => schemeInstance?.GetMainItem(context) as GdsBooking;

    /// <summary>
    /// Requires an exact type match, so subclasses of GdsBookingOptimizationData are skipped. The
    /// async variant uses OfType and does accept them.
    /// </summary>
    [return: NotNullIfNotNull("schemeInstance")]
    public static GdsBookingOptimizationData? GetOptimizationData(this SchemeInstance schemeInstance,
        DataContext context)
        => schemeInstance?.GetWorkItemDataObjects(context).FirstOrDefault(
            o => o.GetType().Equals(typeof(GdsBookingOptimizationData))) as GdsBookingOptimizationData;

    [return: NotNullIfNotNull("schemeInstance")]
    public static async Task<GdsBooking?> GetBookingAsync(this SchemeInstance schemeInstance,
        DataContext context, CancellationToken ct = default)
    {
        if (schemeInstance is null) return null;
        return await schemeInstance.GetMainItemAsync(context, ct).ConfigureAwait(false) as GdsBooking;
    }

    [return: NotNullIfNotNull("schemeInstance")]
    public static async Task<GdsBookingOptimizationData?> GetOptimizationDataAsync(
        this SchemeInstance schemeInstance,
        DataContext context, CancellationToken ct = default)
    {
        if (schemeInstance is null) return null;
        // Takes the first object that is a GdsBookingOptimizationData or derived from it, or null
        // if there is none.
        return (await schemeInstance.GetWorkItemDataObjectsAsync(context, ct).ConfigureAwait(false))
            .OfType<GdsBookingOptimizationData>().FirstOrDefault();
    }

    public static Type GetMainItemType(this SchemeInstance schemeInstance)
    {
        try
        {
            // A stored MainItemType wins; otherwise the type is parsed from MainItemFullId. Any
            // failure, including a parse with no type, is rethrown with MainItemFullId in the
            // message and the cause as the inner exception.
            if (schemeInstance.MainItemType is { } type) return type;
            var id = ObjectFabric.ParseFullId(schemeInstance.MainItemFullId, out type, out var errorText);
            if (id is null) throw new Exception(errorText);
            return type ?? throw new InvalidOperationException("Could not parse type from MainItemFullId");
        }
        catch (Exception e)
        {
            throw new Exception(
                "Cannot decode MainItemId \"{0}\".".FormatWith(schemeInstance.MainItemFullId), e);
        }
    }

    public static string GetMainItemTypeName(this SchemeInstance schemeInstance)
        => GetMainItemType(schemeInstance).Name;

    public static string GetMainItemId(this SchemeInstance schemeInstance, out Type? type)
    {
        try
        {
            // When MainItemType is set, MainItemId is returned as is. Otherwise both id and type
            // come from parsing MainItemFullId.
            var id = schemeInstance.MainItemId;
            type = schemeInstance.MainItemType;
            if (type is not null) return id;
            id = ObjectFabric.ParseFullId(schemeInstance.MainItemFullId, out type, out var errorText);
            if (id is null) throw new Exception(errorText);
            return id;
        }
        catch (Exception e)
        {
            throw new Exception(
                "Cannot decode MainItemId \"{0}\".".FormatWith(schemeInstance.MainItemFullId), e);
        }
    }

    [return: NotNullIfNotNull("schemeInstance")]
    public static string? GetMainItemCode(this SchemeInstance? schemeInstance)
    {
        if (schemeInstance is null) return null;
        // Dispatches by the main item's type to the matching decoder. Any type other than booking,
        // ticket or EMD throws with the type in the message.
        var itemType = GetMainItemType(schemeInstance);
        if (itemType == typeof(GdsBooking))
            return GetBookingPNR(schemeInstance);
        if (itemType == typeof(GdsTicket))
            return GetTicketNo(schemeInstance);
        if (itemType == typeof(GdsEmd))
            return GetEmdNumber(schemeInstance);
        throw new Exception("Unsupported scheme instance type: '{0}'.".FormatWith(itemType));
    }

    [return: NotNullIfNotNull("schemeInstance")]
    public static string? GetBookingPNR(this SchemeInstance schemeInstance)
    {
        if (schemeInstance is null) return null;
        var id = schemeInstance.GetMainItemId(out var type);
        if (type != typeof(GdsBooking))
            throw new Exception("Invalid type of MainItem: \"{0}\" (\"{1}\" expected)."
                .FormatWith(type.Name, nameof(GdsBooking)));
        // DecodeId fills four outputs, and only the PNR is kept.
        GdsBooking.DecodeId(id, out var pnr, out _, out _, out _);
        return pnr;
    }

    [return: NotNullIfNotNull("schemeInstance")]
    public static string? GetTicketNo(this SchemeInstance schemeInstance)
    {
        if (schemeInstance is null) return null;
        var id = schemeInstance.GetMainItemId(out var type);
        if (type != typeof(GdsTicket))
            throw new Exception("Invalid type of MainItem: \"{0}\" (\"{1}\" expected)."
                .FormatWith(type.Name, nameof(GdsTicket)));
        GdsTicket.DecodeId(id, out var ticketNo);
        return ticketNo;
    }

    [return: NotNullIfNotNull("schemeInstance")]
    public static string? GetEmdNumber(this SchemeInstance schemeInstance)
    {
        if (schemeInstance is null) return null;
        var id = schemeInstance.GetMainItemId(out var type);
        if (type != typeof(GdsEmd))
            throw new Exception("Invalid type of MainItem: \"{0}\" (\"{1}\" expected)."
                .FormatWith(type.Name, nameof(GdsEmd)));
        var emdNumber = GdsEmd.DecodeId(id);
        return emdNumber;
    }

    [return: NotNullIfNotNull("schemeInstance")]
    public static string? GetDocumentNumber(this SchemeInstance schemeInstance)
    {
        if (schemeInstance is null) return null;
        var itemType = GetMainItemType(schemeInstance);
        // Bookings are rejected here even though GetMainItemCode accepts them, so callers get only
        // ticket or EMD numbers.
        if (itemType != typeof(GdsTicket) && itemType != typeof(GdsEmd))
            throw new Exception("Invalid type of MainItem: \"{0}\" (\"{1}\" or \"{2}\" expected)."
                .FormatWith(itemType.Name, nameof(GdsTicket), nameof(GdsEmd)));
        return GetMainItemCode(schemeInstance);
    }

    [return: NotNullIfNotNull("schemeInstance")]
    public static string? GetBookingId(this SchemeInstance schemeInstance)
    {
        if (schemeInstance is null) return null;
        var id = schemeInstance.GetMainItemId(out var type);
        if (type != typeof(GdsBooking))
            throw new Exception("Invalid type of MainItem: \"{0}\" (\"{1}\" expected)."
                .FormatWith(type.Name, nameof(GdsBooking)));
        // Returns the raw main item id without decoding it, unlike GetBookingPNR.
        return id;
    }

    public static GdsEnum GetGdsType(this SchemeInstance? schemeInstance)
    {
        // The GDS is the text after the last '@' in MainItemId; MainItemFullId is not used.
        // "a@b@G" parses "G". A null id, no '@', or a suffix that does not parse all give 0.
        var mainItemId = schemeInstance?.MainItemId;
        if (mainItemId is null) return 0;
        var atIndex = mainItemId.LastIndexOf('@');
        if (atIndex == -1) return 0;
        var gdsTypeStr = mainItemId[(atIndex + 1)..];
        return StringExtender.TryParse<GdsEnum>(gdsTypeStr, out var result) ? result : 0;
    }

    public static string GetLastErrorFromErrorText(string errorText)
    {
        // Empty input is returned unchanged. Where Environment.NewLine is "\n", "Step
        // failed\nError: timeout" keeps "Error: timeout" and then "timeout". Where it is "\r\n", a
        // bare "\n" does not split the text.
        if (errorText.IsEmpty()) return errorText;
        errorText = errorText.Trim('\n', '\r');
        var lastEnvNewLine = errorText.LastIndexOf(Environment.NewLine, StringComparison.Ordinal);
        if (lastEnvNewLine != -1)
            errorText = errorText[(lastEnvNewLine + Environment.NewLine.Length)..];
        var errPrefix = errorText.IndexOf(ErrorPrefix, StringComparison.InvariantCultureIgnoreCase);
        if (errPrefix != -1)
            errorText = errorText[(errPrefix + ErrorPrefix.Length)..];
        return errorText;
    }

    public static SchemeType? GetSchemeType(this SchemeInstance? schemeInstance, DataContext context)
        => schemeInstance?.GetScheme(context)?.SchemeType;

    public static async Task<(DateTimeZone? HomeTimeZone, string? PccLocationCode)> GetHomeAsync(
        this SchemeInstance? schemeInstance, DataContext context, CancellationToken ct)
    {
        // new() yields (null, null). Only a GdsSchemeType can produce a home, and the instance's
        // OperationalPcc takes precedence over the scheme type's.
        if (schemeInstance?.GetSchemeType(context) is not GdsSchemeType schemeType)
            return new();
        var operationalPcc = schemeInstance.OperationalPcc ?? schemeType.GetOperationalPcc();
        // A missing PCC or the literal "OBJECTPCC" skips the office lookup.
        if (operationalPcc is null or "OBJECTPCC") return new();
        var operationalOffice = await GdsOfficeInfo.GetOfficeInfoAsync(context, schemeType.GdsType, operationalPcc,
            false, ct);
        if (operationalOffice is null) return new();

        // The time zone is null when the office has no home city. The city code is still taken
        // from the office's HomeCityCode.
        var city = await operationalOffice.HomeCityAsync(context, ct).ConfigureAwait(false);
        var homeTimeZone = city?.GetTimeZone(context);
        return new(homeTimeZone, operationalOffice.HomeCityCode);
    }

    private static readonly Regex _pnrRegex = new("^[A-Z0-9]{6}$",
        RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
}
