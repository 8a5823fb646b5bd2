namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.KiotaFix;

/// <summary>
/// Keys under which KiotaFixJsonParseNodeFactory leaves the raw reply in the AdditionalData of
/// every parsed BaseResponse, so the function base can read result, errors and warnings whatever
/// the concrete answer type is.
/// </summary>
public static class TpJsonAdditionalHackNames
{
    /// <summary>The whole JSON body of the reply.</summary>
    public const string OriginalResponseData = "@@OriginalResponseData";

    /// <summary>The JSON text of the reply's root ErrorResponse, or null when it has none.</summary>
    public const string ErrorResponseData = "@@ErrorResponseData";
}
